/* Stand-in for the game (Unity's IL2CPP runtime, the game's code and the Windows calls it makes): the
   il2cpp_* functions the Il2CppInterop replacement calls, over one image Windows-ASM.dll (an assembly is
   its image, a list of classes) holding Notification.Windows.Window, and one window with a fixed handle. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef void *(*Code)(void *obj, void **args);
typedef struct { const char *name; uint32_t token; Code code; } Method;
typedef struct { const char *name; intptr_t *address; } Field;
typedef struct Class { const char *namespaze, *name; Field *fields; Method *methods; struct Class *nested; } Class;
typedef struct { void *klass, *monitor; intptr_t value; } Box;
typedef struct { uint32_t CbSize; intptr_t HWnd; uint32_t DwFlags, UCount, DwTimeout; } FlashWInfo;

enum { GAME_WINDOW = 0x30b7a, ALL = 3, TIMER = 4, TIMER_NO_FG = 12, STOP = 0 };

intptr_t unityHWnd;
FlashWInfo flashed;
const char *invoked;

static Box *box(intptr_t value)
{
	Box *b = calloc(1, sizeof(Box));
	b->value = value;
	return b;
}

static void *GetActiveWindow(void *obj, void **args) { return box(GAME_WINDOW); }

static void *FindWindowHandle(void *obj, void **args)
{
	unityHWnd = ((Box *)GetActiveWindow(0, 0))->value;
	return 0;
}

static void *FlashWindowEx(void *obj, void **args)
{
	FlashWInfo *info = args[0];
	if (info->CbSize != sizeof(FlashWInfo) || info->HWnd != GAME_WINDOW)
		return box(0);
	flashed = *info;
	printf("flash hwnd=0x%lx flags=%u count=%u\n", (long)info->HWnd, info->DwFlags, info->UCount);
	fflush(stdout);
	return box(1);
}

static void *Flash(void *obj, void **args) { FlashWindowEx(0, args); return 0; }

static void *FlashWInfoCtor(void *obj, void **args)
{
	FlashWInfo *info = obj;
	*info = (FlashWInfo){ sizeof(FlashWInfo), unityHWnd, *(uint32_t *)args[0], UINT32_MAX, 0 };
	return 0;
}

static void *FlashWith(uint32_t flags)
{
	FlashWInfo info;
	FlashWInfoCtor(&info, (void *[]){ &flags });
	return Flash(0, (void *[]){ &info });
}

static void *BeginFlash(void *obj, void **args) { return FlashWith(ALL | TIMER); }
static void *FlashUntilFocus(void *obj, void **args) { return FlashWith(ALL | TIMER_NO_FG); }
static void *EndFlash(void *obj, void **args) { return FlashWith(STOP); }

static Field flashWInfoFields[] = { { "CbSize" }, { "HWnd" }, { "DwFlags" }, { "UCount" }, { "DwTimeout" }, { 0 } };
static Method flashWInfoMethods[] = { { ".ctor", 100663307, FlashWInfoCtor }, { 0 } };
static Class nested[] = { { "", "FlashWInfo", flashWInfoFields, flashWInfoMethods, 0 }, { 0 } };
static Field windowFields[] = { { "_unityHWnd", &unityHWnd }, { 0 } };
static Method windowMethods[] = {
	{ "InitRuntime", 100663297, FindWindowHandle }, { "FlashWindowEx", 100663298, FlashWindowEx },
	{ "GetActiveWindow", 100663299, GetActiveWindow }, { "BeginFlash", 100663300, BeginFlash },
	{ "EndFlash", 100663301, EndFlash }, { "Flash", 100663302, Flash },
	{ "FlashUntilFocus", 100663303, FlashUntilFocus }, { "FindWindowHandle", 100663304, FindWindowHandle },
	{ "GetUnityWindow", 100663305, FindWindowHandle }, { 0 } };
static Class classes[] = { { "Notification.Windows", "Window", windowFields, windowMethods, nested }, { 0 } };
static int domain;

void *il2cpp_domain_get(void) { return &domain; }
void *il2cpp_domain_assembly_open(void *d, const char *name) { return strcmp(name, "Windows-ASM.dll") ? 0 : classes; }
void *il2cpp_assembly_get_image(void *assembly) { return assembly; }
void il2cpp_runtime_class_init(Class *klass) { }
const char *il2cpp_class_get_name(Class *klass) { return klass->name; }
void *il2cpp_object_unbox(Box *obj) { return &obj->value; }
uint32_t il2cpp_method_get_token(Method *method) { return method->token; }
void il2cpp_field_static_get_value(Field *field, void *value) { memcpy(value, field->address, sizeof(intptr_t)); }

Class *il2cpp_class_from_name(Class *image, const char *namespaze, const char *name)
{
	for (Class *c = image; c && c->name; c++)
		if (!strcmp(c->namespaze, namespaze) && !strcmp(c->name, name)) return c;
	return 0;
}

Field *il2cpp_class_get_field_from_name(Class *klass, const char *name)
{
	for (Field *f = klass->fields; f->name; f++)
		if (!strcmp(f->name, name)) return f;
	return 0;
}

Method *il2cpp_class_get_methods(Class *klass, Method **iter)
{
	Method *m = *iter ? *iter + 1 : klass->methods;
	return m->name ? (*iter = m) : 0;
}

Class *il2cpp_class_get_nested_types(Class *klass, Class **iter)
{
	Class *c = *iter ? *iter + 1 : klass->nested;
	return c && c->name ? (*iter = c) : 0;
}

void *il2cpp_runtime_invoke(Method *method, void *obj, void **params, void **exc)
{
	invoked = method->name;
	printf("invoke %s\n", invoked);
	fflush(stdout);
	return method->code(obj, params);
}
