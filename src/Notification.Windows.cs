/*
 * Forwards static calls from managed code to a class named Window in the runtime assembly
 * Windows-ASM.dll, and mirrors that class's nested FlashWInfo struct and FlashW flag enum. The
 * static constructor looks up the runtime class once and caches one field pointer and one method
 * pointer per wrapper. Each wrapper then invokes its cached method with no instance, passes any
 * arguments as an array of pointers, and rethrows a runtime exception as a managed one. The
 * _unityHWnd property reads the runtime's static field again on every access. FlashWInfo finds its
 * own runtime type as a nested type through the class pointer that Window stores.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace Notification.Windows
{
	public abstract class Window : Il2CppSystem.Object
	{
		/// <summary>
		/// Hands an existing runtime object pointer to the base constructor; because the class is
		/// abstract, it can't be created with new directly.
		/// </summary>
		public Window(IntPtr pointer) : base(pointer) { }

		/// <summary>
		/// Stays IntPtr.Zero until the static constructor resolves the field by name; _unityHWnd
		/// reads through it.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr__unityHWnd;

		/// <summary>
		/// Each method pointer is filled once by the static constructor and passed to
		/// il2cpp_runtime_invoke by the matching wrapper.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_InitRuntime_Private_Static_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_FlashWindowEx_Private_Static_Boolean_byref_FlashWInfo_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetActiveWindow_Private_Static_IntPtr_0;

		private static readonly IntPtr NativeMethodInfoPtr_BeginFlash_Public_Static_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_EndFlash_Public_Static_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Flash_Public_Static_Void_FlashWInfo_0;

		private static readonly IntPtr NativeMethodInfoPtr_FlashUntilFocus_Public_Static_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_FindWindowHandle_Public_Static_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetUnityWindow_Private_Static_Void_0;

		public unsafe static IntPtr _unityHWnd
		{
			get
			{
				IntPtr value;
				// Copies the static field's current value into the local through its address;
				// nothing is cached, so each read reflects whatever the runtime last stored.
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__unityHWnd, &value);
				return value;
			}
		}

		static Window()
		{
			// The class lookup must run first, because every field and method lookup below takes
			// this pointer.
			Il2CppClassPointerStore<Window>.NativeClassPtr = IL2CPP.GetIl2CppClass("Windows-ASM.dll", "Notification.Windows", "Window");
			// Runs the runtime class's own static initialization before any of its fields are read
			// or its methods invoked.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Window>.NativeClassPtr);
			NativeFieldInfoPtr__unityHWnd = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Window>.NativeClassPtr, "_unityHWnd");
			// Methods are picked by metadata token rather than by name, so each token must stay
			// paired with the field whose wrapper expects that method.
			NativeMethodInfoPtr_InitRuntime_Private_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Window>.NativeClassPtr, 100663297u);
			NativeMethodInfoPtr_FlashWindowEx_Private_Static_Boolean_byref_FlashWInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Window>.NativeClassPtr, 100663298u);
			NativeMethodInfoPtr_GetActiveWindow_Private_Static_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Window>.NativeClassPtr, 100663299u);
			NativeMethodInfoPtr_BeginFlash_Public_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Window>.NativeClassPtr, 100663300u);
			NativeMethodInfoPtr_EndFlash_Public_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Window>.NativeClassPtr, 100663301u);
			NativeMethodInfoPtr_Flash_Public_Static_Void_FlashWInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Window>.NativeClassPtr, 100663302u);
			NativeMethodInfoPtr_FlashUntilFocus_Public_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Window>.NativeClassPtr, 100663303u);
			NativeMethodInfoPtr_FindWindowHandle_Public_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Window>.NativeClassPtr, 100663304u);
			NativeMethodInfoPtr_GetUnityWindow_Private_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Window>.NativeClassPtr, 100663305u);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 452010, XrefRangeEnd = 452016, MetadataInitTokenRva = 41829184L, MetadataInitFlagRva = 53684963L)]
		public unsafe static void InitRuntime()
		{
			IntPtr exc = default;
			// IntPtr.Zero is passed as the instance because the method is static, and null is
			// passed as the argument array because it takes no arguments; exc receives a runtime
			// exception pointer if one is raised.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_InitRuntime_Private_Static_Void_0, IntPtr.Zero, null, ref exc);
			// A non-zero exc becomes a thrown managed exception, so a runtime failure is not
			// silently dropped.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 452019, XrefRangeEnd = 452021, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe static IntPtr GetActiveWindow()
		{
			IntPtr exc = default;
			IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetActiveWindow_Private_Static_IntPtr_0, IntPtr.Zero, null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The invoke result is a boxed runtime object; unboxing gives a pointer to the raw
			// IntPtr inside, which is dereferenced and returned.
			return *(IntPtr*)IL2CPP.il2cpp_object_unbox(value);
		}

		public unsafe static bool FlashWindowEx(ref FlashWInfo pwfi)
		{
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = (IntPtr)Unsafe.AsPointer(ref pwfi);
			IntPtr exc = default;
			IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FlashWindowEx_Private_Static_Boolean_byref_FlashWInfo_0, IntPtr.Zero, (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The boxed boolean result is unboxed and dereferenced in the same way as in
			// GetActiveWindow.
			return *(bool*)IL2CPP.il2cpp_object_unbox(value);
		}

		public unsafe static void Flash(FlashWInfo info)
		{
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = (IntPtr)(&info);
			IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Flash_Public_Static_Void_FlashWInfo_0, IntPtr.Zero, (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 452021, XrefRangeEnd = 452027, MetadataInitTokenRva = 41828948L, MetadataInitFlagRva = 53684984L)]
		public unsafe static void BeginFlash()
		{
			IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_BeginFlash_Public_Static_Void_0, IntPtr.Zero, null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 452027, XrefRangeEnd = 452033, MetadataInitTokenRva = 41829008L, MetadataInitFlagRva = 53684985L)]
		public unsafe static void EndFlash()
		{
			IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_EndFlash_Public_Static_Void_0, IntPtr.Zero, null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 452043, RefRangeEnd = 452045, XrefRangeStart = 452037, XrefRangeEnd = 452043, MetadataInitTokenRva = 41829080L, MetadataInitFlagRva = 53684987L)]
		public unsafe static void FlashUntilFocus()
		{
			IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FlashUntilFocus_Public_Static_Void_0, IntPtr.Zero, null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 452059, RefRangeEnd = 452061, XrefRangeStart = 452045, XrefRangeEnd = 452059, MetadataInitTokenRva = 41829044L, MetadataInitFlagRva = 53684988L)]
		public unsafe static void FindWindowHandle()
		{
			IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FindWindowHandle_Public_Static_Void_0, IntPtr.Zero, null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 452061, XrefRangeEnd = 452067, MetadataInitTokenRva = 41829128L, MetadataInitFlagRva = 53684989L)]
		public unsafe static void GetUnityWindow()
		{
			IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetUnityWindow_Private_Static_Void_0, IntPtr.Zero, null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// The explicit offsets fix the layout: CbSize fills bytes 0–3, bytes 4–7 stay empty so
		/// HWnd starts at 8, and then DwFlags sits at 16, UCount at 20 and DwTimeout at 24, with
		/// the last field ending at byte 28.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		public struct FlashWInfo
		{
			/// <summary>
			/// These field handles are resolved by name in the static constructor below.
			/// </summary>
			private static readonly IntPtr NativeFieldInfoPtr_CbSize;

			private static readonly IntPtr NativeFieldInfoPtr_HWnd;

			private static readonly IntPtr NativeFieldInfoPtr_DwFlags;

			private static readonly IntPtr NativeFieldInfoPtr_UCount;

			private static readonly IntPtr NativeFieldInfoPtr_DwTimeout;

			private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_FlashW_0;

			[FieldOffset(0)]
			public uint CbSize;

			[FieldOffset(8)]
			public IntPtr HWnd;

			[FieldOffset(16)]
			public uint DwFlags;

			[FieldOffset(20)]
			public uint UCount;

			[FieldOffset(24)]
			public uint DwTimeout;

			static FlashWInfo()
			{
				// Resolves this struct's runtime type as a nested type of the class pointer stored
				// for Window, then initializes it before the field lookups.
				Il2CppClassPointerStore<FlashWInfo>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<Window>.NativeClassPtr, "FlashWInfo");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FlashWInfo>.NativeClassPtr);
				NativeFieldInfoPtr_CbSize = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FlashWInfo>.NativeClassPtr, "CbSize");
				NativeFieldInfoPtr_HWnd = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FlashWInfo>.NativeClassPtr, "HWnd");
				NativeFieldInfoPtr_DwFlags = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FlashWInfo>.NativeClassPtr, "DwFlags");
				NativeFieldInfoPtr_UCount = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FlashWInfo>.NativeClassPtr, "UCount");
				NativeFieldInfoPtr_DwTimeout = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FlashWInfo>.NativeClassPtr, "DwTimeout");
				// The constructor is also chosen by metadata token, like Window's methods.
				NativeMethodInfoPtr__ctor_Public_Void_FlashW_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FlashWInfo>.NativeClassPtr, 100663307u);
			}

			public unsafe FlashWInfo(FlashW flags)
			{
				IntPtr* ptr = stackalloc IntPtr[1];
				*ptr = (IntPtr)(&flags);
				IntPtr exc = default;
				// The address of this struct is passed as the instance, so the runtime constructor
				// writes its fields straight into this value; flags is passed by address as the
				// only argument.
				IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_FlashW_0, (IntPtr)Unsafe.AsPointer(ref this), (void**)ptr, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}
		}

		/// <summary>
		/// Values combine with |, so All equals Caption|Tray (0x1|0x2 = 0x3), and TimerNoFg (0xC)
		/// contains the Timer bit 0x4 plus 0x8. Stop is zero, so HasFlag(FlashW.Stop) returns true
		/// for every value; compare with == to test for Stop.
		/// </summary>
		[Flags]
		public enum FlashW : uint
		{
			Stop = 0x0u,
			Caption = 0x1u,
			Tray = 0x2u,
			All = 0x3u,
			Timer = 0x4u,
			TimerNoFg = 0xCu
		}
	}
}
