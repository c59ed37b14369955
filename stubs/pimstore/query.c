/* Stand-in for the device's Pocket Outlook store (pimstore.dll): the queries of RestrictItems, in
 * Pocket Outlook's form: [Property] op value, op one of = <> < > <= >=, the value quoted text or a
 * bare word, conditions joined by AND and OR (AND binding first) and grouped with parentheses.
 * Text compares without regard to case; dates are given as yyyy-MM-dd or yyyy-MM-dd HH:mm. */
#include "pimstore.h"
#include <ctype.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct {
	const char *s;
	object *item; /* NULL: only check the query */
	int error;
} parser;

static void skip(parser *p)
{
	while (*p->s == ' ' || *p->s == '\t')
		p->s++;
}

static int keyword(parser *p, const char *word)
{
	int n = strlen(word);
	skip(p);
	if (strncasecmp(p->s, word, n) || isalnum((unsigned char)p->s[n]))
		return 0;
	p->s += n;
	return 1;
}

static int fold(wchar c)
{
	return c >= 'A' && c <= 'Z' ? c + 32 : c;
}

static int compare_text(const wchar *a, const wchar *b)
{
	static const wchar empty[1];
	a = a ? a : empty;
	b = b ? b : empty;
	while (*a && fold(*a) == fold(*b))
		a++, b++;
	return fold(*a) - fold(*b);
}

static int condition(parser *p)
{
	static const char *ops[] = { "<=", ">=", "<>", "=", "<", ">" };
	char name[64], value[1024];
	uint32_t id;
	int op = 0;
	skip(p);
	const char *end = *p->s == '[' ? strchr(p->s, ']') : NULL;
	if (!end || end - p->s - 1 >= (int)sizeof name)
		return p->error = 1, 0;
	memcpy(name, p->s + 1, end - p->s - 1);
	name[end - p->s - 1] = 0;
	p->s = end + 1;
	skip(p);
	while (op < 6 && strncmp(p->s, ops[op], strlen(ops[op])))
		op++;
	if (!id_of(pim_names, name, &id) || op == 6)
		return p->error = 1, 0;
	p->s += strlen(ops[op]);
	skip(p);
	if (*p->s == '"' || *p->s == '\'')
		end = strchr(p->s + 1, *p->s);
	else
		for (end = p->s; *end && !isspace((unsigned char)*end) && *end != '(' && *end != ')'; end++)
			;
	int quoted = *p->s == '"' || *p->s == '\'';
	if (!end || end == p->s || end - p->s >= (int)sizeof value)
		return p->error = 1, 0;
	memcpy(value, p->s + quoted, end - p->s - quoted);
	value[end - p->s - quoted] = 0;
	p->s = end + quoted;

	prop want = { id, NULL, 0 };
	if (!parse_value(value, id, &want))
		return p->error = 1, 0;
	int result = 0;
	if (p->item) {
		prop *have = find_prop(p->item, id);
		int type = TYPE_OF(id), c;
		if (type == T_DATE || type == T_BOOL || IS_NUMBER(type)) {
			double v = have ? have->value : 0;
			c = v < want.value ? -1 : v > want.value;
		} else
			c = compare_text(have ? have->text : NULL, want.text);
		int results[] = { c <= 0, c >= 0, c != 0, c == 0, c < 0, c > 0 };
		result = results[op];
	}
	free(want.text);
	return result;
}

static int expression(parser *p);

static int factor(parser *p)
{
	skip(p);
	if (*p->s != '(')
		return condition(p);
	p->s++;
	int result = expression(p);
	skip(p);
	if (*p->s != ')')
		return p->error = 1, 0;
	p->s++;
	return result;
}

static int term(parser *p)
{
	int result = factor(p);
	while (!p->error && keyword(p, "AND"))
		result = factor(p) & result;
	return result;
}

static int expression(parser *p)
{
	int result = term(p);
	while (!p->error && keyword(p, "OR"))
		result = term(p) | result;
	return result;
}

/* The items of the collection that the query matches, in their order; 0 if the query is
 * malformed. */
int restrict_items(handle *collection, const char *query, object ***result, int *count)
{
	parser check = { query, NULL, 0 };
	expression(&check);
	skip(&check);
	if (check.error || *check.s)
		return 0;
	int n = count_items(collection);
	*result = malloc((n + 1) * sizeof(object *));
	*count = 0;
	for (int i = 0; i < n; i++) {
		parser p = { query, nth_item(collection, i), 0 };
		if (expression(&p))
			(*result)[(*count)++] = p.item;
	}
	return 1;
}
