/* Stand-in for the device's Pocket Outlook store (pimstore.dll), built as libpimstore.so: the
 * data it holds and the helpers that its calls share. The program's config maps pimstore.dll and
 * its ordinals onto the functions of this library. */
#ifndef PIMSTORE_H
#define PIMSTORE_H

#include <stdint.h>

#define S_OK 0
#define S_FALSE 1
#define E_FAIL ((int32_t)0x80004005)
#define E_INVALIDARG ((int32_t)0x80070057)
#define E_HANDLE ((int32_t)0x80070006)
#define EXPORT __attribute__((visibility("default")))

/* The low word of a property id gives the type of its value. */
#define TYPE_OF(id) ((id) & 0xFFFF)
#define T_TEXT 0x1F
#define T_DATE 0x40
#define T_BOOL 0x0B
#define IS_NUMBER(t) ((t) == 0x02 || (t) == 0x03 || (t) == 0x13)

typedef uint16_t wchar; /* UTF-16, as the program passes strings */

typedef struct { const char *name; uint32_t id; } prop_name;
extern const prop_name pim_names[], mail_names[];

typedef struct {
	uint32_t id;
	wchar *text;  /* text values */
	double value; /* dates (OLE automation dates), numbers and yes/no */
} prop;

typedef struct { int kind; wchar *name, *address; } recipient;

enum { OBJ_ITEM, OBJ_ACCOUNT, OBJ_MESSAGE };
enum { FOLDER_DRAFTS = 1, FOLDER_OUTBOX, FOLDER_SENT, FOLDER_INBOX };

typedef struct object {
	int type;
	int id;     /* item: its oid, 0 until it is added; account, message: their number */
	int cls;    /* item: folder class (9 calendar, 10 contacts, 13 tasks); message: FOLDER_* */
	int stored; /* item: it is in its folder; message: it is in a message store */
	struct object *account; /* message: the account whose store holds it */
	int nprops;
	prop *props;
	unsigned char *picture;
	int picture_length;
	wchar *body;
	int nrecipients;
	recipient *recipients;
	int nattachments;
	wchar **attachments;
} object;

extern object **objects;
extern int nobjects;

enum { H_FREE, H_SESSION, H_MSESSION, H_FOLDER, H_COLLECTION, H_OBJECT, H_STORE, H_BUFFER };

typedef struct {
	int type;
	int cls;         /* folder, collection: the item class */
	object *obj;     /* object, store: the item, account or message */
	object **list;   /* collection: the items of a restricted collection, else NULL */
	int count;
	void *buffer;    /* buffer: property values handed out together */
} handle;

/* store.c */
intptr_t new_handle(int type);
intptr_t object_handle(object *o);
handle *get_handle(intptr_t h, int type);
void release_handle(intptr_t h);
int open_store(void);
void close_store(void);
int save_store(void);
object *new_object(int type);
object *copy_object(const object *from);
prop *find_prop(object *o, uint32_t id);
prop *set_prop(object *o, uint32_t id);
void set_text(wchar **to, const wchar *value);
wchar *wdup(const wchar *s);
int wlen(const wchar *s);
wchar *to_wide(const char *s, int length);
char *to_utf8(const wchar *s);
int parse_date(const char *s, double *value);
int parse_value(const char *s, uint32_t id, prop *p);
int item_matches_class(const object *o, int cls);
object *nth_item(handle *collection, int index);
int count_items(handle *collection);
const prop_name *name_of(const prop_name *names, uint32_t id);
int id_of(const prop_name *names, const char *name, uint32_t *id);

/* query.c */
int restrict_items(handle *collection, const char *query, object ***result, int *count);

/* mail.c */
void report_change(object *o);

#endif
