/* Stand-in for the device's Pocket Outlook store (pimstore.dll): the data of the store, read from
 * the text file named by the environment variable PIMSTORE (default pimstore.txt) when the first
 * session opens and written back on every save, and the handle table of the open objects.
 *
 * The file holds one object a line, its kind first, then Name=value fields, separated by "|":
 *   contact|FirstName=Ann|LastName=Lee|Email1Address=ann@example.com
 *   appointment|Subject=Review|Start=2026-12-03 09:00|End=2026-12-03 10:00
 *   account|Name=Work|Transport=IMAP4|Address=me@work.example
 *   message|Account=Work|Folder=Inbox|Subject=Hello|Body=Hi|To=Ann Lee <ann@example.com>
 * Names are those of the property enums (names.c) or decimal property ids; dates are written
 * yyyy-MM-dd HH:mm, yes/no values as yes or no. "\|", "\n" and "\\" escape a bar, a line break
 * and a backslash in a value. */
#include "pimstore.h"
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <math.h>

object **objects;
int nobjects;

static handle *handles;
static int nhandles;
static int sessions;
static pthread_mutex_t handle_lock = PTHREAD_MUTEX_INITIALIZER;

static const char *kinds[] = { "appointment", "contact", "task", "account", "message" };
static const int kind_classes[] = { 9, 10, 13 };
static const char *folders[] = { "", "Drafts", "Outbox", "Sent", "Inbox" };
static const char *recipient_fields[] = { "", "To", "Cc", "Bcc" };

/* Handles: the slot number plus one, so that no handle is 0. The finalizer thread of the
 * program releases handles too, hence the lock. */
intptr_t new_handle(int type)
{
	pthread_mutex_lock(&handle_lock);
	int i = 0;
	while (i < nhandles && handles[i].type != H_FREE)
		i++;
	if (i == nhandles)
		handles = realloc(handles, ++nhandles * sizeof(handle));
	memset(&handles[i], 0, sizeof(handle));
	handles[i].type = type;
	pthread_mutex_unlock(&handle_lock);
	return i + 1;
}

handle *get_handle(intptr_t h, int type)
{
	pthread_mutex_lock(&handle_lock);
	handle *result = (h > 0 && h <= nhandles && handles[h - 1].type == type) ? &handles[h - 1] : NULL;
	pthread_mutex_unlock(&handle_lock);
	return result;
}

void release_handle(intptr_t h)
{
	pthread_mutex_lock(&handle_lock);
	if (h > 0 && h <= nhandles) {
		free(handles[h - 1].list);
		free(handles[h - 1].buffer);
		handles[h - 1].type = H_FREE;
		handles[h - 1].list = NULL;
		handles[h - 1].buffer = NULL;
	}
	pthread_mutex_unlock(&handle_lock);
}

intptr_t object_handle(object *o)
{
	intptr_t h = new_handle(H_OBJECT);
	get_handle(h, H_OBJECT)->obj = o;
	return h;
}

/* The properties that items and messaging objects share the calls for: texts, and dates, which
 * the messages call times. A date not set reads as 0. */
EXPORT int32_t SetStringProperty(intptr_t h, uint32_t id, const wchar *value)
{
	handle *x = get_handle(h, H_OBJECT);
	if (!x)
		return E_HANDLE;
	set_text(&set_prop(x->obj, id)->text, value);
	return S_OK;
}

EXPORT int32_t GetDateProperty(intptr_t h, uint32_t id, double *value)
{
	handle *x = get_handle(h, H_OBJECT);
	prop *p = x ? find_prop(x->obj, id) : NULL;
	if (!x)
		return E_HANDLE;
	*value = p ? p->value : 0;
	return S_OK;
}

/* Text */
int wlen(const wchar *s)
{
	int n = 0;
	while (s && s[n])
		n++;
	return n;
}

wchar *wdup(const wchar *s)
{
	int n = wlen(s);
	wchar *copy = malloc((n + 1) * sizeof(wchar));
	if (n)
		memcpy(copy, s, n * sizeof(wchar));
	copy[n] = 0;
	return copy;
}

void set_text(wchar **to, const wchar *value)
{
	free(*to);
	*to = wdup(value);
}

wchar *to_wide(const char *s, int length)
{
	wchar *out = malloc((length + 1) * sizeof(wchar));
	int n = 0;
	for (int i = 0; i < length;) {
		unsigned c = (unsigned char)s[i++];
		int extra = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
		c &= extra ? 0x3F >> extra : 0x7F;
		while (extra-- && i < length)
			c = (c << 6) | ((unsigned char)s[i++] & 0x3F);
		if (c >= 0x10000) {
			c -= 0x10000;
			out[n++] = 0xD800 | (c >> 10);
			c = 0xDC00 | (c & 0x3FF);
		}
		out[n++] = (wchar)c;
	}
	out[n] = 0;
	return out;
}

char *to_utf8(const wchar *s)
{
	int n = wlen(s), k = 0;
	char *out = malloc(n * 3 + 1);
	for (int i = 0; i < n; i++) {
		unsigned c = s[i];
		if (c >= 0xD800 && c < 0xDC00 && i + 1 < n)
			c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
		if (c < 0x80)
			out[k++] = c;
		else if (c < 0x800) {
			out[k++] = 0xC0 | (c >> 6);
			out[k++] = 0x80 | (c & 0x3F);
		} else if (c < 0x10000) {
			out[k++] = 0xE0 | (c >> 12);
			out[k++] = 0x80 | ((c >> 6) & 0x3F);
			out[k++] = 0x80 | (c & 0x3F);
		} else {
			out[k++] = 0xF0 | (c >> 18);
			out[k++] = 0x80 | ((c >> 12) & 0x3F);
			out[k++] = 0x80 | ((c >> 6) & 0x3F);
			out[k++] = 0x80 | (c & 0x3F);
		}
	}
	out[k] = 0;
	return out;
}

/* Dates: OLE automation dates, days since 1899-12-30 with the time as the fraction. */
static long days_from_civil(long y, long m, long d)
{
	y -= m <= 2;
	long era = (y >= 0 ? y : y - 399) / 400;
	long yoe = y - era * 400;
	long doy = (153 * (m + (m > 2 ? -3 : 9)) + 2) / 5 + d - 1;
	return era * 146097 + yoe * 365 + yoe / 4 - yoe / 100 + doy - 719468;
}

int parse_date(const char *s, double *value)
{
	int y, mo, d, h = 0, mi = 0, end = 0;
	if (sscanf(s, "%4d-%2d-%2d%n %2d:%2d%n", &y, &mo, &d, &end, &h, &mi, &end) < 3 || s[end]
			|| mo < 1 || mo > 12 || d < 1 || d > 31 || h > 23 || mi > 59)
		return 0;
	*value = days_from_civil(y, mo, d) - days_from_civil(1899, 12, 30) + (h * 60 + mi) / 1440.0;
	return 1;
}

static void format_date(double value, char *out, size_t size)
{
	long minutes = lround(value * 1440);
	long z = (long)floor(minutes / 1440.0) + days_from_civil(1899, 12, 30) + 719468;
	minutes -= (long)floor(minutes / 1440.0) * 1440;
	long era = (z >= 0 ? z : z - 146096) / 146097;
	long doe = z - era * 146097;
	long yoe = (doe - doe / 1460 + doe / 36524 - doe / 146096) / 365;
	long doy = doe - (365 * yoe + yoe / 4 - yoe / 100);
	long mp = (5 * doy + 2) / 153;
	long d = doy - (153 * mp + 2) / 5 + 1;
	long m = mp + (mp < 10 ? 3 : -9);
	snprintf(out, size, "%04ld-%02ld-%02ld %02ld:%02ld", yoe + era * 400 + (m <= 2), m, d, minutes / 60, minutes % 60);
}

/* Values by type: text, date, number or yes/no; blobs are kept as their text. */
int parse_value(const char *s, uint32_t id, prop *p)
{
	int type = TYPE_OF(id);
	char *end;
	if (type == T_DATE)
		return parse_date(s, &p->value);
	if (type == T_BOOL) {
		if (!strcasecmp(s, "yes") || !strcasecmp(s, "true") || !strcmp(s, "1"))
			p->value = 1;
		else if (!strcasecmp(s, "no") || !strcasecmp(s, "false") || !strcmp(s, "0"))
			p->value = 0;
		else
			return 0;
		return 1;
	}
	if (IS_NUMBER(type)) {
		p->value = strtod(s, &end);
		return *s && !*end;
	}
	free(p->text);
	p->text = to_wide(s, strlen(s));
	return 1;
}

static char *format_value(const prop *p)
{
	char buffer[96];
	int type = TYPE_OF(p->id);
	if (type == T_DATE)
		format_date(p->value, buffer, sizeof buffer);
	else if (type == T_BOOL)
		strcpy(buffer, p->value ? "yes" : "no");
	else if (IS_NUMBER(type))
		sprintf(buffer, "%.0f", p->value);
	else
		return to_utf8(p->text);
	return strdup(buffer);
}

const prop_name *name_of(const prop_name *names, uint32_t id)
{
	for (; names->name; names++)
		if (names->id == id)
			return names;
	return NULL;
}

int id_of(const prop_name *names, const char *name, uint32_t *id)
{
	char *end;
	for (; names->name; names++)
		if (!strcmp(names->name, name)) {
			*id = names->id;
			return 1;
		}
	*id = strtoul(name, &end, 10);
	return *name && !*end;
}

/* Objects */
object *new_object(int type)
{
	object *o = calloc(1, sizeof(object));
	o->type = type;
	objects = realloc(objects, (nobjects + 1) * sizeof(object *));
	objects[nobjects++] = o;
	return o;
}

object *copy_object(const object *from)
{
	object *o = new_object(from->type);
	o->cls = from->cls;
	o->account = from->account;
	for (int i = 0; i < from->nprops; i++) {
		prop *p = set_prop(o, from->props[i].id);
		p->value = from->props[i].value;
		if (from->props[i].text)
			p->text = wdup(from->props[i].text);
	}
	if (from->picture_length) {
		o->picture = malloc(from->picture_length);
		memcpy(o->picture, from->picture, from->picture_length);
		o->picture_length = from->picture_length;
	}
	return o;
}

prop *find_prop(object *o, uint32_t id)
{
	for (int i = 0; i < o->nprops; i++)
		if (o->props[i].id == id)
			return &o->props[i];
	return NULL;
}

prop *set_prop(object *o, uint32_t id)
{
	prop *p = find_prop(o, id);
	if (p)
		return p;
	o->props = realloc(o->props, (o->nprops + 1) * sizeof(prop));
	p = &o->props[o->nprops++];
	memset(p, 0, sizeof(prop));
	p->id = id;
	return p;
}

int item_matches_class(const object *o, int cls)
{
	return o->type == OBJ_ITEM && o->stored && o->cls == cls;
}

/* A collection is all items of a folder class, or the items that a restriction found. */
int count_items(handle *collection)
{
	int n = 0;
	if (collection->list)
		return collection->count;
	for (int i = 0; i < nobjects; i++)
		n += item_matches_class(objects[i], collection->cls);
	return n;
}

object *nth_item(handle *collection, int index)
{
	if (collection->list)
		return index >= 0 && index < collection->count ? collection->list[index] : NULL;
	for (int i = 0; i < nobjects; i++)
		if (item_matches_class(objects[i], collection->cls) && index-- == 0)
			return objects[i];
	return NULL;
}

/* The file */
static const char *store_path(void)
{
	const char *path = getenv("PIMSTORE");
	return path && *path ? path : "pimstore.txt";
}

static void add_recipients(object *o, int kind, const char *list)
{
	while (*list) {
		const char *end = strchr(list, ';');
		int length = end ? end - list : (int)strlen(list);
		const char *open = memchr(list, '<', length);
		const char *close = open ? memchr(open, '>', length - (open - list)) : NULL;
		o->recipients = realloc(o->recipients, (o->nrecipients + 1) * sizeof(recipient));
		recipient *r = &o->recipients[o->nrecipients++];
		r->kind = kind;
		if (open && close) {
			const char *name_end = open;
			while (name_end > list && name_end[-1] == ' ')
				name_end--;
			r->name = to_wide(list, name_end - list);
			r->address = to_wide(open + 1, close - open - 1);
		} else {
			r->name = to_wide("", 0);
			r->address = to_wide(list, length);
		}
		list += length;
		while (*list == ';' || *list == ' ')
			list++;
	}
}

static void add_attachment(object *o, wchar *name)
{
	o->attachments = realloc(o->attachments, (o->nattachments + 1) * sizeof(wchar *));
	o->attachments[o->nattachments++] = name;
}

static int load_field(object *o, const char *name, const char *value, char **account)
{
	uint32_t id;
	if (o->type == OBJ_ITEM && !strcmp(name, "Oid"))
		o->id = atoi(value);
	else if (o->type == OBJ_ITEM && !strcmp(name, "Picture")) {
		o->picture_length = strlen(value) / 2;
		o->picture = malloc(o->picture_length + 1);
		for (int i = 0; i < o->picture_length; i++)
			sscanf(value + 2 * i, "%2hhx", &o->picture[i]);
	} else if (o->type == OBJ_MESSAGE && !strcmp(name, "Account"))
		*account = strdup(value);
	else if (o->type == OBJ_MESSAGE && !strcmp(name, "Folder")) {
		for (o->cls = FOLDER_INBOX; o->cls > 0 && strcmp(folders[o->cls], value); o->cls--)
			;
		return o->cls > 0;
	} else if (o->type == OBJ_MESSAGE && !strcmp(name, "Body"))
		o->body = to_wide(value, strlen(value));
	else if (o->type == OBJ_MESSAGE && !strcmp(name, "Attachments")) {
		for (const char *s = value; *s;) {
			const char *end = strchr(s, ';');
			int length = end ? end - s : (int)strlen(s);
			add_attachment(o, to_wide(s, length));
			s += length + (end != NULL);
		}
	} else if (o->type == OBJ_MESSAGE && (!strcmp(name, "To") || !strcmp(name, "Cc") || !strcmp(name, "Bcc")))
		add_recipients(o, name[0] == 'T' ? 1 : name[0] == 'C' ? 2 : 3, value);
	else if (id_of(o->type == OBJ_ITEM ? pim_names : mail_names, name, &id))
		return parse_value(value, id, set_prop(o, id));
	else
		return 0;
	return 1;
}

static object *find_account(const char *name)
{
	for (int i = 0; i < nobjects; i++) {
		prop *p = objects[i]->type == OBJ_ACCOUNT ? find_prop(objects[i], 0x3001001F) : NULL;
		char *text = p ? to_utf8(p->text) : NULL;
		int found = text && !strcmp(text, name);
		free(text);
		if (found)
			return objects[i];
	}
	return NULL;
}

static int load_store(void)
{
	FILE *file = fopen(store_path(), "r");
	char *line = NULL, **accounts = NULL;
	size_t size = 0;
	int lineno = 0, next_oid = 1, next_id = 1;
	if (!file)
		return 1;
	while (getline(&line, &size, file) > 0) {
		lineno++;
		line[strcspn(line, "\r\n")] = 0;
		if (!*line || *line == '#')
			continue;
		/* Unescape in place; an unescaped bar ends a field. */
		char *fields[256];
		int nfields = 0;
		char *out = line;
		fields[nfields++] = out;
		for (char *in = line; *in; in++) {
			if (*in == '\\' && in[1]) {
				in++;
				*out++ = *in == 'n' ? '\n' : *in;
			} else if (*in == '|' && nfields < 256) {
				*out++ = 0;
				fields[nfields++] = out;
			} else
				*out++ = *in;
		}
		*out = 0;
		int kind = 0;
		while (kind < 5 && strcmp(kinds[kind], fields[0]))
			kind++;
		if (kind == 5) {
			fprintf(stderr, "pimstore: %s:%d: unknown kind %s\n", store_path(), lineno, fields[0]);
			continue;
		}
		object *o = new_object(kind < 3 ? OBJ_ITEM : kind == 3 ? OBJ_ACCOUNT : OBJ_MESSAGE);
		o->stored = 1;
		o->cls = kind < 3 ? kind_classes[kind] : kind == 4 ? FOLDER_INBOX : 0;
		accounts = realloc(accounts, nobjects * sizeof(char *));
		accounts[nobjects - 1] = NULL;
		for (int i = 1; i < nfields; i++) {
			char *equals = strchr(fields[i], '=');
			if (equals)
				*equals = 0;
			if (!equals || !load_field(o, fields[i], equals + 1, &accounts[nobjects - 1]))
				fprintf(stderr, "pimstore: %s:%d: field %s not understood\n", store_path(), lineno, fields[i]);
		}
		if (o->type == OBJ_ITEM && o->id >= next_oid)
			next_oid = o->id + 1;
	}
	free(line);
	fclose(file);
	for (int i = 0; i < nobjects; i++) {
		if (objects[i]->type == OBJ_ITEM && !objects[i]->id)
			objects[i]->id = next_oid++;
		else if (objects[i]->type != OBJ_ITEM)
			objects[i]->id = next_id++;
		if (objects[i]->type == OBJ_MESSAGE) {
			objects[i]->account = accounts[i] ? find_account(accounts[i]) : NULL;
			if (!objects[i]->account)
				fprintf(stderr, "pimstore: message %d has no known account\n", i + 1);
			objects[i]->stored = objects[i]->account != NULL;
		}
		free(accounts[i]);
	}
	free(accounts);
	return 1;
}

static void write_escaped(FILE *file, const char *s)
{
	for (; *s; s++)
		if (*s == '\n')
			fputs("\\n", file);
		else {
			if (*s == '|' || *s == '\\')
				fputc('\\', file);
			fputc(*s, file);
		}
}

static void write_field(FILE *file, const char *name, const wchar *value)
{
	char *text = to_utf8(value);
	fprintf(file, "|%s=", name);
	write_escaped(file, text);
	free(text);
}

int save_store(void)
{
	char temporary[4096];
	snprintf(temporary, sizeof temporary, "%s.new", store_path());
	FILE *file = fopen(temporary, "w");
	if (!file)
		return E_FAIL;
	for (int type = OBJ_ITEM; type <= OBJ_MESSAGE; type++)
		for (int i = 0; i < nobjects; i++) {
			object *o = objects[i];
			if (o->type != type || !o->stored)
				continue;
			if (type == OBJ_ITEM) {
				fprintf(file, "%s|Oid=%d", kinds[o->cls == 9 ? 0 : o->cls == 10 ? 1 : 2], o->id);
				if (o->picture_length) {
					fputs("|Picture=", file);
					for (int k = 0; k < o->picture_length; k++)
						fprintf(file, "%02x", o->picture[k]);
				}
			} else if (type == OBJ_ACCOUNT)
				fputs(kinds[3], file);
			else {
				fputs(kinds[4], file);
				prop *account = find_prop(o->account, 0x3001001F);
				write_field(file, "Account", account ? account->text : NULL);
				fprintf(file, "|Folder=%s", folders[o->cls]);
			}
			for (int k = 0; k < o->nprops; k++) {
				const prop_name *name = name_of(type == OBJ_ITEM ? pim_names : mail_names, o->props[k].id);
				char number[16], *value = format_value(&o->props[k]);
				sprintf(number, "%u", o->props[k].id);
				fprintf(file, "|%s=", name ? name->name : number);
				write_escaped(file, value);
				free(value);
			}
			if (o->body)
				write_field(file, "Body", o->body);
			for (int kind = 1; kind <= 3; kind++) {
				int first = 1;
				for (int k = 0; k < o->nrecipients; k++) {
					if (o->recipients[k].kind != kind)
						continue;
					char *name = to_utf8(o->recipients[k].name), *address = to_utf8(o->recipients[k].address);
					fprintf(file, first ? "|%s=" : "; ", recipient_fields[kind]);
					write_escaped(file, name);
					fputs(*name ? " <" : "<", file);
					write_escaped(file, address);
					fputc('>', file);
					free(name);
					free(address);
					first = 0;
				}
			}
			for (int k = 0; k < o->nattachments; k++) {
				char *name = to_utf8(o->attachments[k]);
				fputs(k ? ";" : "|Attachments=", file);
				write_escaped(file, name);
				free(name);
			}
			fputc('\n', file);
		}
	if (fclose(file) || rename(temporary, store_path()))
		return E_FAIL;
	return S_OK;
}

static void free_object(object *o)
{
	for (int i = 0; i < o->nprops; i++)
		free(o->props[i].text);
	for (int i = 0; i < o->nrecipients; i++) {
		free(o->recipients[i].name);
		free(o->recipients[i].address);
	}
	for (int i = 0; i < o->nattachments; i++)
		free(o->attachments[i]);
	free(o->props);
	free(o->picture);
	free(o->body);
	free(o->recipients);
	free(o->attachments);
	free(o);
}

/* The data stays loaded while a session, of the items or of messaging, is open. */
int open_store(void)
{
	return sessions++ ? 1 : load_store();
}

void close_store(void)
{
	if (sessions <= 0 || --sessions)
		return;
	for (int i = 0; i < nobjects; i++)
		free_object(objects[i]);
	free(objects);
	objects = NULL;
	nobjects = 0;
	for (int i = 1; i <= nhandles; i++)
		release_handle(i);
}
