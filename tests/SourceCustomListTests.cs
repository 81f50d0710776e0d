/*
 * Exercises SourceCustomList's enumerator cursor. Next returns S_OK only when it fills the whole
 * batch and S_FALSE otherwise. Skipping past the end returns S_FALSE, Reset rewinds the cursor,
 * and Clone keeps its own position.
 */
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace WindowsApp1.Tests
{
    public class SourceCustomListTests
    {
        private const int S_OK = 0, S_FALSE = 1;

        /// <summary>
        /// Returns only the first fetched entries, so the unused slots of a short batch are
        /// dropped.
        /// </summary>
        private static string[] Next(SourceCustomList list, int celt, int expected)
        {
            var batch = new string[celt];
            int fetched;
            Assert.Equal(expected, list.Next(celt, batch, out fetched));
            return batch.Take(fetched).ToArray();
        }

        [Fact]
        public void EnumeratesInBatchesAndSkipsResetsAndClones()
        {
            var list = new SourceCustomList { StringList = new[] { "one", "two", "three", "four", "five" } };

            Assert.Equal(new[] { "one", "two" }, Next(list, 2, S_OK));
            UCOMIEnumString clone;
            list.Clone(out clone);
            Assert.Equal(S_OK, list.Skip(1));
            // After two reads and one skip the cursor is at index 3. Asking for 3 returns only two
            // strings, which gives S_FALSE.
            Assert.Equal(new[] { "four", "five" }, Next(list, 3, S_FALSE));
            Assert.Empty(Next(list, 1, S_FALSE));

            // The clone was taken at index 2 and later Skip calls do not move it.
            Assert.Equal(new[] { "three" }, Next((SourceCustomList)clone, 1, S_OK));

            Assert.Equal(S_OK, list.Reset());
            // Skipping 6 over 5 items runs past the end.
            Assert.Equal(S_FALSE, list.Skip(6));
            Assert.Empty(Next(list, 1, S_FALSE));
            list.Reset();
            Assert.Equal(new[] { "one" }, Next(list, 1, S_OK));
        }
    }
}
