/*
 * Serves a string array to COM through a cursor that Next advances, Reset rewinds and Skip moves.
 * Clone copies both the cursor and the array, so the copy moves on its own. StringList must be set
 * before use.
 */
using System.Runtime.InteropServices;

namespace WindowsApp1
{
    public class SourceCustomList : UCOMIEnumString
    {
        public string[] StringList;
        private int currentPosition;

        public SourceCustomList()
        {
            currentPosition = 0;
        }

        public void Clone(out UCOMIEnumString ppenum)
        {
            SourceCustomList clone = new SourceCustomList();
            clone.currentPosition = currentPosition;
            clone.StringList = (string[])StringList.Clone();
            ppenum = clone;
        }

        public int Next(int celt, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 0)] string[] rgelt, out int pceltFetched)
        {
            pceltFetched = 0;
            while (currentPosition < StringList.Length && pceltFetched < celt)
            {
                rgelt[pceltFetched] = StringList[currentPosition];
                pceltFetched++;
                currentPosition++;
            }
            // Returns 0 when all celt slots were filled, else 1; e.g. five strings, position 3 and
            // celt 4 fetch two and return 1.
            return pceltFetched == celt ? 0 : 1;
        }

        public int Reset()
        {
            currentPosition = 0;
            return 0;
        }

        public int Skip(int celt)
        {
            // Overflow throws; when 1 is returned, the cursor has still moved past the end.
            checked
            {
                currentPosition += celt;
                return currentPosition > StringList.Length ? 1 : 0;
            }
        }
    }
}
