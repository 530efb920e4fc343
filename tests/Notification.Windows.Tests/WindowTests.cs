/*
 * Tests for Window that load the native GameAssembly library and read its exported globals after
 * each call: "invoked" names the last game method reached, and "flashed" holds the last FlashWInfo
 * handed over for flashing. Flash tests call InitRuntime first so that _unityHWnd is set before
 * flashing.
 */
using System;
using System.Runtime.InteropServices;
using Notification.Windows;
using Xunit;

public class WindowTests
{
	/// <summary>
	/// Loaded with Window's assembly as the search context, so it should resolve to the same module
	/// that Window's native calls bind to, and its exports reflect those calls.
	/// </summary>
	static readonly IntPtr Game = NativeLibrary.Load("GameAssembly", typeof(Window).Assembly, null);

	/// <summary>
	/// The export holds a pointer to a UTF-8 name, so the pointer is read first and then the string
	/// it points to.
	/// </summary>
	static string Invoked => Marshal.PtrToStringUTF8(Marshal.ReadIntPtr(NativeLibrary.GetExport(Game, "invoked")));

	static Window.FlashWInfo Flashed => Marshal.PtrToStructure<Window.FlashWInfo>(NativeLibrary.GetExport(Game, "flashed"));

	[Fact]
	public void FindingTheWindowReachesEachGameMethod()
	{
		Window.FindWindowHandle();
		Assert.Equal("FindWindowHandle", Invoked);
		Assert.NotEqual(IntPtr.Zero, Window._unityHWnd);
		Assert.Equal(Window.GetActiveWindow(), Window._unityHWnd);
		Window.InitRuntime();
		Assert.Equal("InitRuntime", Invoked);
		Window.GetUnityWindow();
		Assert.Equal("GetUnityWindow", Invoked);
	}

	[Fact]
	public void EachFlashLeavesTheWindowWithItsFlags()
	{
		Window.InitRuntime();
		Window.BeginFlash();
		Assert.Equal((uint)(Window.FlashW.All | Window.FlashW.Timer), Flashed.DwFlags);
		Window.FlashUntilFocus();
		Assert.Equal((uint)(Window.FlashW.All | Window.FlashW.TimerNoFg), Flashed.DwFlags);
		Window.EndFlash();
		Assert.Equal((uint)Window.FlashW.Stop, Flashed.DwFlags);
	}

	[Fact]
	public void FlashTakesChosenFlagsAndFlashWindowExChecksTheStruct()
	{
		Window.InitRuntime();
		Window.Flash(new Window.FlashWInfo(Window.FlashW.Caption));
		Assert.Equal((uint)Window.FlashW.Caption, Flashed.DwFlags);
		Assert.Equal(Window._unityHWnd, Flashed.HWnd);
		var info = new Window.FlashWInfo(Window.FlashW.Tray);
		Assert.True(Window.FlashWindowEx(ref info));
		var empty = new Window.FlashWInfo();
		Assert.False(Window.FlashWindowEx(ref empty));
	}
}
