// A mod's part: find the game's window, then flash its taskbar button through the proxy.
using System;
using Notification.Windows;

Window.InitRuntime();
Console.WriteLine($"_unityHWnd = 0x{Window._unityHWnd:X}, GetActiveWindow() = 0x{Window.GetActiveWindow():X}");
Window.BeginFlash();
Window.FlashUntilFocus();
Window.EndFlash();
Window.Flash(new Window.FlashWInfo(Window.FlashW.Caption | Window.FlashW.Timer));
// An empty FlashWInfo shows what FlashWindowEx returns when given a struct that was never filled
// in.
var empty = new Window.FlashWInfo();
Console.WriteLine($"FlashWindowEx on an empty FlashWInfo: {Window.FlashWindowEx(ref empty)}");
