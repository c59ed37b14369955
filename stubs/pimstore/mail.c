/* Stand-in for the device's messaging store, part of the pimstore.dll stand-in: the messaging
 * session, the accounts (the one whose transport is SMS is the SMS account) and their message
 * stores, messages with their properties by tag, body, recipients and attachments, entry ids,
 * and the change notifications. A change of a message or an account is posted to each registered
 * window as message 32770 with WParam 1 and a notification block as LParam, through the
 * MessageWindow.PostMessage of the Microsoft.WindowsCE.Forms stand-in, which this library reaches
 * through the Mono runtime that loaded it. */
#define _GNU_SOURCE
#include "pimstore.h"
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define ENTRY_ID_MAGIC 0x53494D50u
#define ENTRY_ID_SIZE 12
#define TAG_NAME 0x3001001F
#define TAG_SUBJECT 0x0037001F
#define TAG_TRANSPORT 0x8117001F

/* As NotificationData in the program's ItemStore.cs */
typedef struct {
	uint32_t EntryIdSize;
	void *EntryIdPointer;
	uint32_t Flags;
	uint32_t ChangeMask;
	void *FolderIdPointer;
	uint32_t FolderIdSize;
	void *ExtraPointer;
	uint32_t ExtraSize;
	void *DataPointer;
	uint32_t DataSize;
} notification;

/* As Message in the Microsoft.WindowsCE.Forms stand-in */
typedef struct {
	intptr_t HWnd;
	int32_t Msg;
	intptr_t WParam;
	intptr_t LParam;
} window_message;

static intptr_t *windows;
static int nwindows;
static int messaging_sessions;

static object *mail_object(intptr_t h)
{
	handle *x = get_handle(h, H_OBJECT);
	return x && x->obj->type != OBJ_ITEM ? x->obj : NULL;
}

static object *message_of(intptr_t h)
{
	object *o = mail_object(h);
	return o && o->type == OBJ_MESSAGE ? o : NULL;
}

static int is_sms(object *account)
{
	prop *transport = find_prop(account, TAG_TRANSPORT);
	char *text = transport ? to_utf8(transport->text) : NULL;
	int sms = text && !strcasecmp(text, "SMS");
	free(text);
	return sms;
}

/* The index-th e-mail account, or the index-th SMS account. */
static object *account_at(int index, int sms)
{
	for (int i = 0; i < nobjects; i++)
		if (objects[i]->type == OBJ_ACCOUNT && is_sms(objects[i]) == sms && index-- == 0)
			return objects[i];
	return NULL;
}

static void *make_entry_id(object *o, uint32_t *size)
{
	uint32_t *id = malloc(ENTRY_ID_SIZE);
	id[0] = ENTRY_ID_MAGIC;
	id[1] = o->type;
	id[2] = o->id;
	*size = ENTRY_ID_SIZE;
	return id;
}

static object *entry_object(const uint32_t *id, uint32_t size)
{
	if (!id || size != ENTRY_ID_SIZE || id[0] != ENTRY_ID_MAGIC)
		return NULL;
	for (int i = 0; i < nobjects; i++)
		if (objects[i]->type == (int)id[1] && objects[i]->type != OBJ_ITEM && objects[i]->id == (int)id[2])
			return objects[i];
	return NULL;
}

static void post_message(intptr_t window, notification *block)
{
	static void *(*root_domain)(void), *(*current_domain)(void), *(*thread_attach)(void *), *(*image_loaded)(const char *);
	static void *(*class_from_name)(void *, const char *, const char *), *(*method_from_name)(void *, const char *, int);
	static void *(*runtime_invoke)(void *, void *, void **, void **);
	if (!root_domain) {
		root_domain = dlsym(RTLD_DEFAULT, "mono_get_root_domain");
		current_domain = dlsym(RTLD_DEFAULT, "mono_domain_get");
		thread_attach = dlsym(RTLD_DEFAULT, "mono_thread_attach");
		image_loaded = dlsym(RTLD_DEFAULT, "mono_image_loaded");
		class_from_name = dlsym(RTLD_DEFAULT, "mono_class_from_name");
		method_from_name = dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
		runtime_invoke = dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
	}
	void *image = root_domain ? image_loaded("Microsoft.WindowsCE.Forms") : NULL;
	void *klass = image ? class_from_name(image, "Microsoft.WindowsCE.Forms", "MessageWindow") : NULL;
	void *method = klass ? method_from_name(klass, "PostMessage", 1) : NULL;
	if (!method) {
		free(block->EntryIdPointer);
		free(block);
		return;
	}
	window_message message = { window, 32770, 1, (intptr_t)block };
	void *args[] = { &message }, *exception = NULL;
	/* A thread of the program is in its domain already; any other thread joins the runtime. */
	if (!current_domain())
		thread_attach(root_domain());
	runtime_invoke(method, NULL, args, &exception);
}

void report_change(object *o)
{
	for (int i = 0; i < nwindows; i++) {
		notification *block = calloc(1, sizeof(notification));
		block->EntryIdPointer = make_entry_id(o, &block->EntryIdSize);
		post_message(windows[i], block);
	}
}

EXPORT int32_t OpenMessagingSession(intptr_t *session)
{
	if (!open_store())
		return E_FAIL;
	messaging_sessions++;
	*session = new_handle(H_MSESSION);
	return S_OK;
}

EXPORT int32_t ReleaseMessagingSession(intptr_t *session)
{
	if (get_handle(*session, H_MSESSION)) {
		release_handle(*session);
		messaging_sessions--;
		close_store();
	}
	*session = 0;
	return S_OK;
}

/* With no messaging session left, no window is told of changes any more. */
EXPORT int32_t ShutdownMessaging(void)
{
	if (!messaging_sessions)
		nwindows = 0;
	return S_OK;
}

EXPORT int32_t RegisterNotifications(intptr_t window)
{
	windows = realloc(windows, (nwindows + 1) * sizeof(intptr_t));
	windows[nwindows++] = window;
	return S_OK;
}

/* Takes back the latest registration. */
EXPORT int32_t UnregisterNotifications(void)
{
	if (nwindows)
		nwindows--;
	return S_OK;
}

/* Frees the block only; its entry id belongs to whoever took it. */
EXPORT int32_t FreeNotification(notification **block)
{
	free(*block);
	*block = NULL;
	return S_OK;
}

EXPORT int32_t GetAccountCount(intptr_t session, int32_t *count)
{
	if (!get_handle(session, H_MSESSION))
		return E_HANDLE;
	for (*count = 0; account_at(*count, 0); (*count)++)
		;
	return S_OK;
}

EXPORT int32_t OpenAccount(intptr_t session, int32_t index, intptr_t *account)
{
	object *o = get_handle(session, H_MSESSION) ? account_at(index, 0) : NULL;
	if (!o)
		return E_INVALIDARG;
	*account = object_handle(o);
	return S_OK;
}

/* S_FALSE and no handle when the device has no SMS account. */
EXPORT int32_t OpenSmsAccount(intptr_t session, intptr_t *account)
{
	object *o = get_handle(session, H_MSESSION) ? account_at(0, 1) : NULL;
	*account = o ? object_handle(o) : 0;
	return o ? S_OK : S_FALSE;
}

EXPORT int32_t OpenMessageStore(intptr_t account, int32_t kind, intptr_t *store)
{
	object *o = mail_object(account);
	if (!o || o->type != OBJ_ACCOUNT)
		return E_HANDLE;
	*store = new_handle(H_STORE);
	get_handle(*store, H_STORE)->obj = o;
	return S_OK;
}

EXPORT int32_t GetEntryId(intptr_t h, void **entry_id, uint32_t *size)
{
	object *o = mail_object(h);
	if (!o)
		return E_HANDLE;
	*entry_id = make_entry_id(o, size);
	return S_OK;
}

EXPORT int32_t CompareEntryIds(intptr_t session, uint32_t size1, const void *id1, uint32_t size2, const void *id2, uint32_t flags, uint32_t *result)
{
	*result = id1 && id2 && size1 == size2 && !memcmp(id1, id2, size1);
	return S_OK;
}

EXPORT int32_t FreeEntryId(void **entry_id)
{
	free(*entry_id);
	*entry_id = NULL;
	return S_OK;
}

EXPORT int32_t CopyEntryId(const void *entry_id, uint32_t size, void **copy)
{
	*copy = NULL;
	if (entry_id) {
		*copy = malloc(size);
		memcpy(*copy, entry_id, size);
	}
	return S_OK;
}

EXPORT int32_t OpenEntry(intptr_t session, const uint32_t *entry_id, uint32_t size, uint32_t *type, intptr_t *h)
{
	object *o = get_handle(session, H_MSESSION) ? entry_object(entry_id, size) : NULL;
	if (!o)
		return E_INVALIDARG;
	*type = o->type;
	*h = object_handle(o);
	return S_OK;
}

/* A new message starts among the drafts of the store's account. */
EXPORT int32_t CreateMessage(intptr_t store, uint32_t flags, intptr_t *message)
{
	handle *s = get_handle(store, H_STORE);
	int id = 0;
	if (!s)
		return E_HANDLE;
	for (int i = 0; i < nobjects; i++)
		if (objects[i]->type != OBJ_ITEM && objects[i]->id > id)
			id = objects[i]->id;
	object *o = new_object(OBJ_MESSAGE);
	o->id = id + 1;
	o->account = s->obj;
	o->cls = FOLDER_DRAFTS;
	o->stored = 1;
	*message = object_handle(o);
	return S_OK;
}

/* The text is a copy that FreeBuffer frees; a property not set reads as empty. */
EXPORT int32_t GetStringProperty(intptr_t h, uint32_t tag, wchar **buffer)
{
	object *o = mail_object(h);
	prop *p = o ? find_prop(o, tag) : NULL;
	if (!o)
		return E_HANDLE;
	*buffer = wdup(p ? p->text : NULL);
	return S_OK;
}

EXPORT int32_t GetUIntProperty(intptr_t h, uint32_t tag, uint32_t *value)
{
	object *o = mail_object(h);
	prop *p = o ? find_prop(o, tag) : NULL;
	if (!o)
		return E_HANDLE;
	*value = p ? (uint32_t)p->value : 0;
	return S_OK;
}

EXPORT int32_t SetUIntProperty(intptr_t h, uint32_t tag, uint32_t value)
{
	object *o = mail_object(h);
	if (!o)
		return E_HANDLE;
	set_prop(o, tag)->value = value;
	return S_OK;
}

EXPORT int32_t GetBody(intptr_t message, uint32_t *length, wchar **buffer)
{
	object *o = message_of(message);
	if (!o)
		return E_HANDLE;
	*buffer = wdup(o->body);
	*length = wlen(o->body) * sizeof(wchar);
	return S_OK;
}

EXPORT int32_t SetBody(intptr_t message, const wchar *body)
{
	object *o = message_of(message);
	if (!o)
		return E_HANDLE;
	set_text(&o->body, body);
	return S_OK;
}

EXPORT int32_t FreeBuffer(void **buffer)
{
	free(*buffer);
	*buffer = NULL;
	return S_OK;
}

/* The names and the addresses of the recipients of a kind (1 To, 2 CC, 3 Bcc), each list joined
 * with ";". */
EXPORT int32_t GetRecipients(intptr_t message, int32_t kind, wchar **names, wchar **addresses)
{
	object *o = message_of(message);
	if (!o)
		return E_HANDLE;
	wchar **lists[] = { names, addresses };
	for (int l = 0; l < 2; l++) {
		int size = 1, n = 0;
		for (int i = 0; i < o->nrecipients; i++)
			size += wlen(l ? o->recipients[i].address : o->recipients[i].name) + 1;
		wchar *list = *lists[l] = malloc(size * sizeof(wchar));
		for (int i = 0; i < o->nrecipients; i++) {
			if (o->recipients[i].kind != kind)
				continue;
			const wchar *text = l ? o->recipients[i].address : o->recipients[i].name;
			if (n)
				list[n++] = ';';
			memcpy(list + n, text, wlen(text) * sizeof(wchar));
			n += wlen(text);
		}
		list[n] = 0;
	}
	return S_OK;
}

static wchar *next_entry(const wchar **list)
{
	const wchar *start = *list;
	while (**list && **list != ';')
		(*list)++;
	wchar *entry = malloc((*list - start + 1) * sizeof(wchar));
	memcpy(entry, start, (*list - start) * sizeof(wchar));
	entry[*list - start] = 0;
	if (**list)
		(*list)++;
	return entry;
}

/* Replaces the recipients: names and addresses of each kind as ";"-joined lists. */
EXPORT int32_t SetRecipients(intptr_t message, const wchar *to_names, const wchar *to_addresses, const wchar *cc_names, const wchar *cc_addresses, const wchar *bcc_names, const wchar *bcc_addresses)
{
	object *o = message_of(message);
	const wchar *lists[][2] = { { to_names, to_addresses }, { cc_names, cc_addresses }, { bcc_names, bcc_addresses } };
	if (!o)
		return E_HANDLE;
	for (int i = 0; i < o->nrecipients; i++) {
		free(o->recipients[i].name);
		free(o->recipients[i].address);
	}
	o->nrecipients = 0;
	for (int kind = 1; kind <= 3; kind++) {
		const wchar *names = lists[kind - 1][0], *addresses = lists[kind - 1][1];
		while (addresses && *addresses) {
			o->recipients = realloc(o->recipients, (o->nrecipients + 1) * sizeof(recipient));
			recipient *r = &o->recipients[o->nrecipients++];
			r->kind = kind;
			r->name = next_entry(&names);
			r->address = next_entry(&addresses);
		}
	}
	return S_OK;
}

/* The names come as one string of count names, each ended by a null character. */
EXPORT int32_t AddAttachments(const wchar *names, int32_t count, intptr_t message)
{
	object *o = message_of(message);
	if (!o || !names)
		return E_INVALIDARG;
	for (int i = 0; i < count; i++, names += wlen(names) + 1) {
		o->attachments = realloc(o->attachments, (o->nattachments + 1) * sizeof(wchar *));
		o->attachments[o->nattachments++] = wdup(names);
	}
	return S_OK;
}

EXPORT int32_t MoveMessage(intptr_t from_store, intptr_t to_store, intptr_t message, int32_t flags)
{
	handle *from = get_handle(from_store, H_STORE), *to = get_handle(to_store, H_STORE);
	object *o = message_of(message);
	if (!from || !to || !o || o->account != from->obj)
		return E_INVALIDARG;
	o->account = to->obj;
	return S_OK;
}

/* The message goes among the sent messages of its account, and the file is written. */
EXPORT int32_t SubmitMessage(intptr_t message)
{
	object *o = message_of(message);
	if (!o)
		return E_HANDLE;
	o->cls = FOLDER_SENT;
	int32_t result = save_store();
	report_change(o);
	return result;
}

/* For tests, as a user finds a message or an account on the device: the entry id of the account
 * of that name or of the message with that subject. */
EXPORT int32_t FindEntry(const wchar *text, void **entry_id, uint32_t *size)
{
	for (int i = 0; i < nobjects; i++) {
		prop *p = objects[i]->type == OBJ_ITEM ? NULL : find_prop(objects[i], objects[i]->type == OBJ_ACCOUNT ? TAG_NAME : TAG_SUBJECT);
		if (p && p->text && wlen(p->text) == wlen(text) && !memcmp(p->text, text, wlen(text) * sizeof(wchar))) {
			*entry_id = make_entry_id(objects[i], size);
			return S_OK;
		}
	}
	return E_INVALIDARG;
}

/* For tests, as when the device changes a message or an account: the change is reported. */
EXPORT int32_t ReportChange(const uint32_t *entry_id, uint32_t size)
{
	object *o = entry_object(entry_id, size);
	if (!o)
		return E_INVALIDARG;
	report_change(o);
	return S_OK;
}
