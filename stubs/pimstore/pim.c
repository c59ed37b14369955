/* Stand-in for the device's Pocket Outlook store (pimstore.dll): the Pocket Outlook session, its
 * folders, collections and items. The config maps the ordinals that the program imports onto the
 * Pim* functions; the other functions carry the names that the program imports. */
#include "pimstore.h"
#include <stdlib.h>
#include <string.h>

static object *item_of(intptr_t h)
{
	handle *x = get_handle(h, H_OBJECT);
	return x && x->obj->type == OBJ_ITEM ? x->obj : NULL;
}

static intptr_t collection_handle(int cls, object **list, int count)
{
	intptr_t h = new_handle(H_COLLECTION);
	handle *c = get_handle(h, H_COLLECTION);
	c->cls = cls;
	c->list = list;
	c->count = count;
	return h;
}

static int next_oid(void)
{
	int oid = 0;
	for (int i = 0; i < nobjects; i++)
		if (objects[i]->type == OBJ_ITEM && objects[i]->id > oid)
			oid = objects[i]->id;
	return oid + 1;
}

/* #78 */
EXPORT int32_t PimOpen(intptr_t *session)
{
	if (!open_store())
		return E_FAIL;
	*session = new_handle(H_SESSION);
	return S_OK;
}

/* #84 */
EXPORT int32_t PimLogoff(intptr_t session)
{
	return get_handle(session, H_SESSION) ? S_OK : E_HANDLE;
}

/* #38, #39, #83: releases any handle; releasing a session closes it. */
EXPORT uint32_t PimRelease(intptr_t h)
{
	int session = get_handle(h, H_SESSION) != NULL;
	release_handle(h);
	if (session)
		close_store();
	return S_OK;
}

/* #81 */
EXPORT int32_t PimOpenFolder(intptr_t session, int32_t cls, intptr_t *folder)
{
	if (!get_handle(session, H_SESSION) || (cls != 9 && cls != 10 && cls != 13))
		return E_INVALIDARG;
	*folder = new_handle(H_FOLDER);
	get_handle(*folder, H_FOLDER)->cls = cls;
	return S_OK;
}

EXPORT int32_t GetItems(intptr_t folder, intptr_t *collection)
{
	handle *f = get_handle(folder, H_FOLDER);
	if (!f)
		return E_HANDLE;
	*collection = collection_handle(f->cls, NULL, 0);
	return S_OK;
}

EXPORT int32_t GetItemCount(intptr_t collection, int32_t *count)
{
	handle *c = get_handle(collection, H_COLLECTION);
	if (!c)
		return E_HANDLE;
	*count = count_items(c);
	return S_OK;
}

EXPORT int32_t GetItem(intptr_t collection, int32_t index, intptr_t *item)
{
	handle *c = get_handle(collection, H_COLLECTION);
	object *o = c ? nth_item(c, index) : NULL;
	if (!o)
		return E_INVALIDARG;
	*item = object_handle(o);
	return S_OK;
}

EXPORT int32_t RestrictItems(intptr_t collection, const wchar *query, intptr_t *result)
{
	handle *c = get_handle(collection, H_COLLECTION);
	object **list;
	int count;
	char *text = to_utf8(query);
	int ok = c && restrict_items(c, text, &list, &count);
	free(text);
	*result = 0;
	if (!ok)
		return E_INVALIDARG;
	*result = collection_handle(c->cls, list, count);
	return S_OK;
}

/* A new item is not in its folder until AddItem puts it there. */
EXPORT int32_t NewItem(intptr_t folder, intptr_t *item)
{
	handle *f = get_handle(folder, H_FOLDER);
	if (!f)
		return E_HANDLE;
	object *o = new_object(OBJ_ITEM);
	o->cls = f->cls;
	*item = object_handle(o);
	return S_OK;
}

/* #79: a new contact */
EXPORT int32_t PimCreateContact(intptr_t session, intptr_t *item)
{
	if (!get_handle(session, H_SESSION))
		return E_HANDLE;
	object *o = new_object(OBJ_ITEM);
	o->cls = 10;
	*item = object_handle(o);
	return S_OK;
}

/* Puts the item into the folder as an item of the class; it gets its oid here. */
EXPORT int32_t AddItem(intptr_t folder, intptr_t item, int32_t cls)
{
	object *o = item_of(item);
	if (!get_handle(folder, H_FOLDER) || !o)
		return E_HANDLE;
	o->cls = cls;
	o->stored = 1;
	if (!o->id)
		o->id = next_oid();
	return save_store();
}

EXPORT int32_t SaveItem(intptr_t item)
{
	object *o = item_of(item);
	return !o ? E_HANDLE : !o->stored ? E_FAIL : save_store();
}

EXPORT int32_t DeleteItem(intptr_t item)
{
	object *o = item_of(item);
	if (!o)
		return E_HANDLE;
	if (!o->stored)
		return E_FAIL;
	o->stored = 0;
	return save_store();
}

/* The copy is a new item of the same folder. */
EXPORT int32_t CopyItem(intptr_t item, intptr_t *copy)
{
	object *o = item_of(item);
	if (!o)
		return E_HANDLE;
	if (!o->stored)
		return E_FAIL;
	object *c = copy_object(o);
	c->stored = 1;
	c->id = next_oid();
	*copy = object_handle(c);
	return save_store();
}

/* #53 */
EXPORT int32_t PimGetItemOid(intptr_t item, int32_t *oid)
{
	object *o = item_of(item);
	if (!o)
		return E_HANDLE;
	*oid = o->id;
	return S_OK;
}

/* #23: opens the stored item of that oid if it is of the class asked for. */
EXPORT uint8_t PimOpenItem(intptr_t oid, int32_t *cls, intptr_t *item)
{
	for (int i = 0; i < nobjects; i++)
		if (objects[i]->id == oid && item_matches_class(objects[i], *cls)) {
			*item = object_handle(objects[i]);
			return 1;
		}
	return 0;
}

/* The text stays the item's; the caller copies it. */
EXPORT int32_t GetItemString(intptr_t item, int32_t id, wchar **value)
{
	object *o = item_of(item);
	prop *p = o ? find_prop(o, id) : NULL;
	if (!o)
		return E_HANDLE;
	*value = p ? p->text : NULL;
	return S_OK;
}

EXPORT int32_t SetDateProperty(intptr_t item, int32_t id, double value)
{
	object *o = item_of(item);
	if (!o)
		return E_HANDLE;
	set_prop(o, id)->value = value;
	return S_OK;
}

/* #100: the text of several properties at once, in one buffer that #83 releases. */
EXPORT int32_t PimGetPropertyArray(intptr_t session, intptr_t item, intptr_t *buffer, int32_t *ids, wchar **values, int16_t count)
{
	object *o = item_of(item);
	int size = 0;
	if (!get_handle(session, H_SESSION) || !o)
		return E_HANDLE;
	for (int i = 0; i < count; i++) {
		prop *p = find_prop(o, ids[i]);
		size += wlen(p ? p->text : NULL) + 1;
	}
	*buffer = new_handle(H_BUFFER);
	wchar *text = get_handle(*buffer, H_BUFFER)->buffer = malloc(size * sizeof(wchar));
	for (int i = 0; i < count; i++) {
		prop *p = find_prop(o, ids[i]);
		int length = wlen(p ? p->text : NULL);
		values[i] = text;
		if (length)
			memcpy(text, p->text, length * sizeof(wchar));
		text[length] = 0;
		text += length + 1;
	}
	return S_OK;
}

/* #54: a copy of the picture, which #56 frees */
EXPORT int32_t PimGetPicture(intptr_t item, unsigned char **data, int32_t *length)
{
	object *o = item_of(item);
	if (!o)
		return E_HANDLE;
	*data = NULL;
	*length = o->picture_length;
	if (o->picture_length) {
		*data = malloc(o->picture_length);
		memcpy(*data, o->picture, o->picture_length);
	}
	return S_OK;
}

/* #55 */
EXPORT int32_t PimSetPicture(intptr_t item, const unsigned char *data, int32_t length)
{
	object *o = item_of(item);
	if (!o)
		return E_HANDLE;
	free(o->picture);
	o->picture = malloc(length);
	memcpy(o->picture, data, length);
	o->picture_length = length;
	return S_OK;
}

/* #56 */
EXPORT int32_t PimFreePicture(unsigned char **data)
{
	free(*data);
	*data = NULL;
	return S_OK;
}
