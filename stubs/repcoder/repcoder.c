/* Stand-in for the native report engine repcoder.dll, built with gcc into librepcoder.so.
 * It holds only the entry points that Repcoder calls. A form is a plain text file, named by a
 * path relative to the working directory with \ or / as separators: its first line is the
 * report's description, the rest is its body, and showing a report prints that body.
 * Strings cross as UTF-16 (CharSet.Unicode) in 16-bit units. */
#include <dirent.h>
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Converts inbytes of in; the result is malloc'd and ends in two NUL bytes. */
static char *convert(const char *to, const char *from, const char *in, size_t inbytes, size_t *outbytes)
{
	size_t left = inbytes * 2;
	char *out = calloc(left + 2, 1), *o = out, *i = (char *)in;
	iconv_t cd = iconv_open(to, from);
	iconv(cd, &i, &inbytes, &o, &left);
	iconv_close(cd);
	if (outbytes)
		*outbytes = o - out;
	return out;
}

static char *utf8(const uint16_t *s)
{
	size_t n = 0;
	while (s[n])
		n++;
	return convert("UTF-8", "UTF-16LE", (const char *)s, n * 2, NULL);
}

static char *path(const uint16_t *s)
{
	char *p = utf8(s), *c;
	for (c = p; *c; c++)
		if (*c == '\\')
			*c = '/';
	return p;
}

/* Copies at most len-1 units of s into buf and a NUL; returns the count copied. */
static int copy_out(const char *s, uint16_t *buf, int len)
{
	size_t n;
	uint16_t *w;
	if (len < 1)
		return 0;
	w = (uint16_t *)convert("UTF-16LE", "UTF-8", s, strlen(s), &n);
	if ((n /= 2) > (size_t)len - 1)
		n = len - 1;
	memcpy(buf, w, n * 2);
	buf[n] = 0;
	free(w);
	return n;
}

/* Returns the form's description, malloc'd, and sets *body past its first line; NULL when the
 * form can't be read. */
static char *read_form(const char *name, char **body)
{
	FILE *f = fopen(name, "rb");
	char *text, *nl;
	long len;
	if (!f)
		return NULL;
	fseek(f, 0, SEEK_END);
	len = ftell(f);
	rewind(f);
	text = malloc(len + 1);
	text[fread(text, 1, len, f)] = 0;
	fclose(f);
	nl = strchr(text, '\n');
	*body = nl ? nl + 1 : text + len;
	if (nl)
		*nl = 0;
	return text;
}

static int show(const uint16_t *FormName, int nParams, const int *pParamsNumbers, uint16_t **pParamsValues)
{
	char *name = path(FormName), *body, *text = read_form(name, &body);
	int i, shown = text != NULL;
	if (!shown)
		fprintf(stderr, "Cannot read the form %s\n", name);
	else {
		for (i = 0; i < nParams; i++) {
			char *value = utf8(pParamsValues[i]);
			printf("%d=%s\n", pParamsNumbers[i], value);
			free(value);
		}
		fputs(body, stdout);
		fflush(stdout);
	}
	free(name);
	free(text);
	return shown;
}

int repc_init(void)
{
	return 1;
}

void repc_exit(void)
{
}

int repc_call_report(void *hWnd, int bModal, const uint16_t *FormName, int bDesignMode)
{
	return show(FormName, 0, NULL, NULL);
}

int repc_call_report_param(void *hWnd, int bModal, const uint16_t *FormName, int bDesignMode,
	int nParams, const int *pParamsNumbers, uint16_t **pParamsValues, int bParamsUpdate)
{
	return show(FormName, nParams, pParamsNumbers, pParamsValues);
}

/* The form's description, malloc'd; "" when the form can't be read. */
static char *describe(const uint16_t *FormName)
{
	char *name = path(FormName), *body, *desc = read_form(name, &body);
	free(name);
	return desc ? desc : strdup("");
}

int repc_get_report_desc_len(const uint16_t *FormName)
{
	char *desc = describe(FormName);
	size_t n;
	free(convert("UTF-16LE", "UTF-8", desc, strlen(desc), &n));
	free(desc);
	return n / 2;
}

int repc_get_report_desc(const uint16_t *FormName, uint16_t *buf, int len)
{
	char *desc = describe(FormName);
	int n = copy_out(desc, buf, len);
	free(desc);
	return n;
}

int repc_create_result(const uint16_t *FormName, const uint16_t *ResultName, const uint16_t *ResultDesc,
	uint16_t *ErrorBuf, int ErrorBufLen)
{
	char *name = path(FormName), *result = path(ResultName), *body, *text = read_form(name, &body);
	char error[4096] = "";
	FILE *f = text ? fopen(result, "wb") : NULL;
	if (!text)
		snprintf(error, sizeof error, "Cannot read the form %s", name);
	else if (!f)
		snprintf(error, sizeof error, "Cannot write the result %s", result);
	else {
		char *desc = utf8(ResultDesc);
		fprintf(f, "%s\n%s", desc, body);
		fclose(f);
		free(desc);
	}
	copy_out(error, ErrorBuf, ErrorBufLen);
	free(name);
	free(result);
	free(text);
	return error[0] == 0;
}

void repc_explorer(void *hWnd, int bModal, const uint16_t *Dir, int bDesign, int bResultOnly)
{
	char *dir = path(Dir);
	struct dirent **entries;
	int n = scandir(dir, &entries, NULL, alphasort), i;
	if (n < 0)
		fprintf(stderr, "Cannot read the folder %s\n", dir);
	for (i = 0; i < n; i++) {
		const char *ext = strrchr(entries[i]->d_name, '.');
		if (ext && (!strcasecmp(ext, ".sfr") || (!bResultOnly && !strcasecmp(ext, ".sfm"))))
			printf("%s\n", entries[i]->d_name);
		free(entries[i]);
	}
	if (n >= 0)
		free(entries);
	fflush(stdout);
	free(dir);
}
