/*
 * Stand-in for the Windows credential store calls of Advapi32.dll (CredWrite, CredRead, CredFree,
 * CredDelete and the W-suffixed names), which src/SelsaRa/Services/CredentialManager.cs
 * P/Invokes. Mono loads it through a <dllmap dll="Advapi32.dll" target="libadvapi32stub.so"/>
 * in the program's .config.
 *
 * Credentials live in a text file, ~/.selsara-credentials (or the file named by the environment
 * variable SELSARA_CREDENTIALS_FILE), one line per credential: type, target, user name and blob,
 * each of the last three as hex of its bytes (strings as UTF-16LE without the terminator), "-"
 * when empty. Errors are reported through errno, which Mono returns from
 * Marshal.GetLastWin32Error(): 1168 (not found), 87 (invalid parameter), 1359 (file error).
 *
 * Build: gcc -shared -fPIC -O2 -o stubs/libadvapi32stub.so stubs/credstore.c
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <pwd.h>
#include <sys/stat.h>
#include <unistd.h>

#define ERROR_INVALID_PARAMETER 87
#define ERROR_NOT_FOUND 1168
#define ERROR_INTERNAL_ERROR 1359

typedef uint16_t wchar16;

/* Same field order as NativeCredential in CredentialManager.cs. */
typedef struct {
	uint32_t flags;
	uint32_t credentialType;
	wchar16 *targetName;
	wchar16 *comment;
	uint32_t lastWrittenLow, lastWrittenHigh;
	uint32_t credentialBlobSize;
	uint8_t *credentialBlob;
	uint32_t persist;
	uint32_t attributeCount;
	void *attributes;
	wchar16 *targetAlias;
	wchar16 *userName;
} Credential;

typedef struct {
	uint32_t type;
	char *target, *user, *blob; /* hex text as stored */
} Record;

static const char *store_path(void)
{
	static char path[4096];
	const char *env = getenv("SELSARA_CREDENTIALS_FILE");
	if (env && *env)
		return env;
	const char *home = getenv("HOME");
	if (!home || !*home) {
		struct passwd *pw = getpwuid(getuid());
		home = pw ? pw->pw_dir : "/tmp";
	}
	snprintf(path, sizeof path, "%s/.selsara-credentials", home);
	return path;
}

static size_t wlen(const wchar16 *s)
{
	size_t n = 0;
	while (s && s[n])
		n++;
	return n;
}

static char *to_hex(const uint8_t *bytes, size_t n)
{
	char *hex = malloc(n ? 2 * n + 1 : 2);
	if (!n)
		return strcpy(hex, "-");
	for (size_t i = 0; i < n; i++)
		sprintf(hex + 2 * i, "%02x", bytes[i]);
	return hex;
}

/* Decodes hex into out (may be NULL to count); returns the byte count. */
static size_t from_hex(const char *hex, uint8_t *out)
{
	size_t n = strcmp(hex, "-") == 0 ? 0 : strlen(hex) / 2;
	for (size_t i = 0; out && i < n; i++) {
		unsigned v;
		sscanf(hex + 2 * i, "%2x", &v);
		out[i] = (uint8_t)v;
	}
	return n;
}

/* Reads every record; returns the count, or -1 when the file exists but cannot be read. */
static int load(Record **records)
{
	*records = NULL;
	FILE *f = fopen(store_path(), "r");
	if (!f)
		return errno == ENOENT ? 0 : -1;
	int count = 0;
	char *line = NULL;
	size_t cap = 0;
	while (getline(&line, &cap, f) > 0) {
		char target[strlen(line) + 1], user[strlen(line) + 1], blob[strlen(line) + 1];
		unsigned type;
		if (sscanf(line, "%u %s %s %s", &type, target, user, blob) != 4)
			continue;
		*records = realloc(*records, (count + 1) * sizeof(Record));
		(*records)[count++] = (Record){ type, strdup(target), strdup(user), strdup(blob) };
	}
	free(line);
	fclose(f);
	return count;
}

static int save(Record *records, int count)
{
	char tmp[4200];
	snprintf(tmp, sizeof tmp, "%s.tmp", store_path());
	FILE *f = fopen(tmp, "w");
	if (!f)
		return -1;
	for (int i = 0; i < count; i++)
		if (records[i].target)
			fprintf(f, "%u %s %s %s\n", records[i].type, records[i].target, records[i].user, records[i].blob);
	int ok = fclose(f) == 0 && chmod(tmp, 0600) == 0 && rename(tmp, store_path()) == 0;
	return ok ? 0 : -1;
}

static void release(Record *records, int count)
{
	for (int i = 0; i < count; i++) {
		free(records[i].target);
		free(records[i].user);
		free(records[i].blob);
	}
	free(records);
}

static int find(Record *records, int count, const char *target, uint32_t type)
{
	for (int i = 0; i < count; i++)
		if (records[i].target && records[i].type == type && strcmp(records[i].target, target) == 0)
			return i;
	return -1;
}

/* Loads the store and finds targetName in it. On failure sets errno, frees the records and
 * returns -1; the caller releases the records otherwise. */
static int lookup(const wchar16 *targetName, uint32_t type, Record **records, int *count)
{
	if (!targetName || !*targetName) {
		errno = ERROR_INVALID_PARAMETER;
		return -1;
	}
	*count = load(records);
	if (*count < 0) {
		errno = ERROR_INTERNAL_ERROR;
		return -1;
	}
	char *target = to_hex((const uint8_t *)targetName, 2 * wlen(targetName));
	int i = find(*records, *count, target, type);
	free(target);
	if (i < 0) {
		release(*records, *count);
		errno = ERROR_NOT_FOUND;
	}
	return i;
}

int CredWriteW(const Credential *cred, uint32_t flags)
{
	(void)flags;
	if (!cred || !cred->targetName || !*cred->targetName || (cred->credentialBlobSize && !cred->credentialBlob)) {
		errno = ERROR_INVALID_PARAMETER;
		return 0;
	}
	Record *records;
	int count = load(&records);
	if (count < 0) {
		errno = ERROR_INTERNAL_ERROR;
		return 0;
	}
	char *target = to_hex((const uint8_t *)cred->targetName, 2 * wlen(cred->targetName));
	int i = find(records, count, target, cred->credentialType);
	if (i < 0) {
		records = realloc(records, (count + 1) * sizeof(Record));
		i = count++;
	} else {
		free(records[i].target);
		free(records[i].user);
		free(records[i].blob);
	}
	records[i] = (Record){ cred->credentialType, target,
		to_hex((const uint8_t *)cred->userName, 2 * wlen(cred->userName)),
		to_hex(cred->credentialBlob, cred->credentialBlobSize) };
	int rc = save(records, count);
	release(records, count);
	if (rc < 0) {
		errno = ERROR_INTERNAL_ERROR;
		return 0;
	}
	return 1;
}

/* The credential and its strings and blob are one malloc block, released by CredFree. */
int CredReadW(const wchar16 *targetName, uint32_t type, uint32_t flags, Credential **credential)
{
	(void)flags;
	if (!credential) {
		errno = ERROR_INVALID_PARAMETER;
		return 0;
	}
	*credential = NULL;
	Record *records;
	int count;
	int i = lookup(targetName, type, &records, &count);
	if (i < 0)
		return 0;
	size_t tlen = from_hex(records[i].target, NULL), ulen = from_hex(records[i].user, NULL);
	size_t blen = from_hex(records[i].blob, NULL);
	Credential *c = calloc(1, sizeof(Credential) + tlen + 2 + ulen + 2 + blen + 1);
	uint8_t *p = (uint8_t *)(c + 1);
	c->credentialType = records[i].type;
	c->targetName = (wchar16 *)p;
	p += from_hex(records[i].target, p) + 2;
	c->userName = (wchar16 *)p;
	p += from_hex(records[i].user, p) + 2;
	c->credentialBlob = p;
	c->credentialBlobSize = (uint32_t)from_hex(records[i].blob, p);
	c->persist = 2; /* local machine */
	/* FILETIME of now: 100 ns steps since 1601-01-01. */
	uint64_t ft = ((uint64_t)time(NULL) + 11644473600ULL) * 10000000ULL;
	c->lastWrittenLow = (uint32_t)ft;
	c->lastWrittenHigh = (uint32_t)(ft >> 32);
	release(records, count);
	*credential = c;
	return 1;
}

int CredFree(void *buffer)
{
	free(buffer);
	return 1;
}

int CredDeleteW(const wchar16 *targetName, uint32_t type, uint32_t flags)
{
	(void)flags;
	Record *records;
	int count;
	int i = lookup(targetName, type, &records, &count);
	if (i < 0)
		return 0;
	free(records[i].target);
	records[i].target = NULL; /* save() skips it */
	int rc = save(records, count);
	release(records, count);
	if (rc < 0) {
		errno = ERROR_INTERNAL_ERROR;
		return 0;
	}
	return 1;
}

int CredWrite(const Credential *cred, uint32_t flags) { return CredWriteW(cred, flags); }
int CredRead(const wchar16 *targetName, uint32_t type, uint32_t flags, Credential **credential) { return CredReadW(targetName, type, flags, credential); }
int CredDelete(const wchar16 *targetName, uint32_t type, uint32_t flags) { return CredDeleteW(targetName, type, flags); }
