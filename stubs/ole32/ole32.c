/*
 * Stand-in for COM's ole32.dll and the shell's autocomplete object, for running the program
 * under Mono on Linux, where there is no COM. Build it as libole32.so and put its folder on
 * LD_LIBRARY_PATH: Mono then finds it as "ole32.dll".
 *
 * CoCreateInstance makes an autocomplete object for CLSID_AutoComplete and refuses every other
 * class. The object keeps what Init, SetOptions and Enable are given and, on Enable, reads the
 * word list through IEnumString and prints one line on stderr. It draws no dropdown: the shell's
 * renderer is not rebuilt here.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t WCHAR;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK 0
#define S_FALSE 1
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

static const GUID CLSID_AutoComplete = {0x00BB2763, 0x6A77, 0x11D0, {0xA5, 0x35, 0x00, 0xC0, 0x4F, 0xD7, 0xD0, 0x62}};
static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46}};
static const GUID IID_IEnumString = {0x00000101, 0x0000, 0x0000, {0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46}};
static const GUID IID_IAutoComplete = {0x00BB2762, 0x6A77, 0x11D0, {0xA5, 0x35, 0x00, 0xC0, 0x4F, 0xD7, 0xD0, 0x62}};
static const GUID IID_IAutoComplete2 = {0xEAC04BC0, 0x3791, 0x11D2, {0xBB, 0x95, 0x00, 0x60, 0x97, 0x7B, 0x46, 0x4C}};

/* IUnknown and IEnumString as the list given to Init presents them. */
typedef struct Unknown { const struct UnknownVtbl *vtbl; } Unknown;
struct UnknownVtbl {
	HRESULT (*QueryInterface)(Unknown *self, const GUID *iid, void **out);
	uint32_t (*AddRef)(Unknown *self);
	uint32_t (*Release)(Unknown *self);
};
typedef struct EnumString { const struct EnumStringVtbl *vtbl; } EnumString;
struct EnumStringVtbl {
	HRESULT (*QueryInterface)(EnumString *self, const GUID *iid, void **out);
	uint32_t (*AddRef)(EnumString *self);
	uint32_t (*Release)(EnumString *self);
	HRESULT (*Next)(EnumString *self, uint32_t celt, WCHAR **rgelt, uint32_t *fetched);
	HRESULT (*Skip)(EnumString *self, uint32_t celt);
	HRESULT (*Reset)(EnumString *self);
	HRESULT (*Clone)(EnumString *self, EnumString **out);
};

/* The autocomplete object, in the vtable order of src/IAutoComplete2.cs. */
typedef struct AutoComplete AutoComplete;
struct AutoCompleteVtbl {
	HRESULT (*QueryInterface)(AutoComplete *self, const GUID *iid, void **out);
	uint32_t (*AddRef)(AutoComplete *self);
	uint32_t (*Release)(AutoComplete *self);
	HRESULT (*Init)(AutoComplete *self, void *hwnd, Unknown *list, const WCHAR *regKeyPath, const WCHAR *quickComplete);
	HRESULT (*Enable)(AutoComplete *self, int enable);
	HRESULT (*SetOptions)(AutoComplete *self, uint32_t flags);
	HRESULT (*GetOptions)(AutoComplete *self, uint32_t *flags);
};
struct AutoComplete {
	const struct AutoCompleteVtbl *vtbl;
	uint32_t refs;
	void *hwnd;
	Unknown *list;
	uint32_t options;
};

static HRESULT ac_QueryInterface(AutoComplete *self, const GUID *iid, void **out)
{
	if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, &IID_IAutoComplete, sizeof(GUID))
		&& memcmp(iid, &IID_IAutoComplete2, sizeof(GUID))) {
		*out = NULL;
		return E_NOINTERFACE;
	}
	*out = self;
	self->refs++;
	return S_OK;
}

static uint32_t ac_AddRef(AutoComplete *self)
{
	return ++self->refs;
}

static uint32_t ac_Release(AutoComplete *self)
{
	uint32_t refs = --self->refs;
	if (refs == 0) {
		if (self->list)
			self->list->vtbl->Release(self->list);
		free(self);
	}
	return refs;
}

/* Like the shell's object, a bound one stays alive with its window after the caller lets go. */
static HRESULT ac_Init(AutoComplete *self, void *hwnd, Unknown *list, const WCHAR *regKeyPath, const WCHAR *quickComplete)
{
	(void)regKeyPath;
	(void)quickComplete;
	if (!self->hwnd)
		self->refs++;
	if (list)
		list->vtbl->AddRef(list);
	if (self->list)
		self->list->vtbl->Release(self->list);
	self->hwnd = hwnd;
	self->list = list;
	return S_OK;
}

/* Prints a UTF-16 string as UTF-8. */
static void print_word(const WCHAR *s)
{
	for (; *s; s++) {
		uint32_t c = *s;
		if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000)
			c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00);
		if (c < 0x80)
			fputc(c, stderr);
		else if (c < 0x800)
			fprintf(stderr, "%c%c", 0xC0 | c >> 6, 0x80 | (c & 0x3F));
		else if (c < 0x10000)
			fprintf(stderr, "%c%c%c", 0xE0 | c >> 12, 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
		else
			fprintf(stderr, "%c%c%c%c", 0xF0 | c >> 18, 0x80 | (c >> 12 & 0x3F), 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
	}
}

static HRESULT ac_Enable(AutoComplete *self, int enable)
{
	if (!self->hwnd) {
		fprintf(stderr, "ole32 stand-in: no window is bound to this autocomplete object\n");
		return S_OK;
	}
	if (!enable) {
		fprintf(stderr, "ole32 stand-in: autosuggest off for window %p\n", self->hwnd);
		return S_OK;
	}
	fprintf(stderr, "ole32 stand-in: autosuggest on for window %p, options 0x%x, words:", self->hwnd, self->options);
	EnumString *words = NULL;
	if (self->list && self->list->vtbl->QueryInterface(self->list, &IID_IEnumString, (void **)&words) == S_OK) {
		HRESULT hr;
		words->vtbl->Reset(words);
		do {
			/* Mono reads the array in before Next fills it, so each batch starts empty; the words
			   it hands out stay in its own memory and are not freed here. */
			WCHAR *batch[4] = {NULL, NULL, NULL, NULL};
			uint32_t fetched = 0;
			hr = words->vtbl->Next(words, 4, batch, &fetched);
			for (uint32_t i = 0; i < fetched; i++) {
				fputc(' ', stderr);
				print_word(batch[i]);
			}
		} while (hr == S_OK);
		words->vtbl->Release(words);
	}
	fputc('\n', stderr);
	return S_OK;
}

static HRESULT ac_SetOptions(AutoComplete *self, uint32_t flags)
{
	self->options = flags;
	return S_OK;
}

static HRESULT ac_GetOptions(AutoComplete *self, uint32_t *flags)
{
	*flags = self->options;
	return S_OK;
}

static const struct AutoCompleteVtbl ac_vtbl = {
	ac_QueryInterface, ac_AddRef, ac_Release, ac_Init, ac_Enable, ac_SetOptions, ac_GetOptions
};

HRESULT CoCreateInstance(const GUID *clsid, Unknown *outer, uint32_t context, const GUID *iid, void **out)
{
	(void)outer;
	(void)context;
	*out = NULL;
	if (memcmp(clsid, &CLSID_AutoComplete, sizeof(GUID)))
		return REGDB_E_CLASSNOTREG;
	AutoComplete *self = calloc(1, sizeof(AutoComplete));
	if (!self)
		return E_OUTOFMEMORY;
	self->vtbl = &ac_vtbl;
	self->refs = 1;
	HRESULT hr = ac_QueryInterface(self, iid, out);
	ac_Release(self);
	return hr;
}
