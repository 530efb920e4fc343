// Replacement for Il2CppInterop (Runtime and Common) and for Il2CppSystem.Object from the game's generated
// mscorlib: no registry serves them, so only the members that src/Notification.Windows.cs calls stand here.
// A real mod build references the real Il2CppInterop and the game's generated assemblies instead.
using System;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Common.Attributes
{
	[AttributeUsage(AttributeTargets.Method)]
	public class CallerCountAttribute : Attribute
	{
		public CallerCountAttribute(int count) { }
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class CachedScanResultsAttribute : Attribute
	{
		public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
		public long MetadataInitTokenRva, MetadataInitFlagRva;
	}
}

namespace Il2CppInterop.Runtime
{
	public static class Il2CppClassPointerStore<T>
	{
		public static IntPtr NativeClassPtr;
	}

	public class Il2CppException : Exception
	{
		/// <summary>
		/// The message is only the exception pointer in hex, whereas the real Il2CppException
		/// formats the il2cpp exception's own message and stack trace.
		/// </summary>
		public Il2CppException(IntPtr exception) : base($"il2cpp exception 0x{exception:X}") { }

		public static void RaiseExceptionIfNecessary(IntPtr exception)
		{
			if (exception != IntPtr.Zero) throw new Il2CppException(exception);
		}
	}

	public static unsafe class IL2CPP
	{
		public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
		{
			IntPtr assembly = il2cpp_domain_assembly_open(il2cpp_domain_get(), assemblyName);
			return il2cpp_class_from_name(il2cpp_assembly_get_image(assembly), namespaze, className);
		}

		public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => il2cpp_class_get_field_from_name(clazz, fieldName);

		public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, uint token)
		{
			IntPtr iter = IntPtr.Zero, method;
			while ((method = il2cpp_class_get_methods(clazz, ref iter)) != IntPtr.Zero)
				if (il2cpp_method_get_token(method) == token) return method;
			return IntPtr.Zero;
		}

		public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
		{
			IntPtr iter = IntPtr.Zero, type;
			while ((type = il2cpp_class_get_nested_types(enclosingType, ref iter)) != IntPtr.Zero)
				if (Marshal.PtrToStringUTF8(il2cpp_class_get_name(type)) == nestedTypeName) return type;
			return IntPtr.Zero;
		}

		const string GameAssembly = "GameAssembly";
		[DllImport(GameAssembly)] public static extern IntPtr il2cpp_domain_get();
		[DllImport(GameAssembly)] public static extern IntPtr il2cpp_domain_assembly_open(IntPtr domain, string name);
		[DllImport(GameAssembly)] public static extern IntPtr il2cpp_assembly_get_image(IntPtr assembly);
		[DllImport(GameAssembly)] public static extern IntPtr il2cpp_class_from_name(IntPtr image, string namespaze, string name);
		[DllImport(GameAssembly)] public static extern IntPtr il2cpp_class_get_field_from_name(IntPtr klass, string name);
		[DllImport(GameAssembly)] public static extern IntPtr il2cpp_class_get_methods(IntPtr klass, ref IntPtr iter);
		[DllImport(GameAssembly)] public static extern uint il2cpp_method_get_token(IntPtr method);
		[DllImport(GameAssembly)] public static extern IntPtr il2cpp_class_get_nested_types(IntPtr klass, ref IntPtr iter);
		[DllImport(GameAssembly)] public static extern IntPtr il2cpp_class_get_name(IntPtr klass);
		[DllImport(GameAssembly)] public static extern void il2cpp_runtime_class_init(IntPtr klass);
		[DllImport(GameAssembly)] public static extern void il2cpp_field_static_get_value(IntPtr field, void* value);
		[DllImport(GameAssembly)] public static extern IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc);
		[DllImport(GameAssembly)] public static extern IntPtr il2cpp_object_unbox(IntPtr obj);
	}
}

namespace Il2CppSystem
{
	public class Object
	{
		/// <summary>
		/// Only the raw pointer is kept, whereas the real Il2CppInterop object base also takes a GC
		/// handle so that the il2cpp object stays alive.
		/// </summary>
		public Object(IntPtr pointer) { Pointer = pointer; }

		public IntPtr Pointer { get; }
	}
}
