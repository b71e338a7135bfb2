// Stand-in for the HotkeyHelper library, which is nowhere to be had: window hotkeys kept in one
// list and run from a window's KeyDown.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using HotkeyHelper.Model;

namespace HotkeyHelper.Model
{
    public interface IHotkey
    {
        Key Key { get; }

        ModifierKeys ModifierKeys { get; }

        /// <summary>
        /// Empty means every window.
        /// </summary>
        Type[] WindowTypes { get; }

        void Execute(Window window);
    }

    public class WindowHotkey : IHotkey
    {
        private readonly Action<Window> _action;

        public WindowHotkey(Key key, Action<Window> action, ModifierKeys modifierKeys, params Type[] windowTypes)
        {
            Key = key;
            _action = action;
            ModifierKeys = modifierKeys;
            WindowTypes = windowTypes;
        }

        public Key Key { get; }

        public ModifierKeys ModifierKeys { get; }

        public Type[] WindowTypes { get; }

        public void Execute(Window window)
        {
            _action(window);
        }
    }
}

namespace HotkeyHelper
{
    public static class HotkeyHelper
    {
        private static readonly List<IHotkey> Hotkeys = new List<IHotkey>();

        public static void RegisterHotekyHelper(Window window)
        {
            window.KeyDown += (sender, args) => OnKeyDown(args, window);
        }

        public static void OnKeyDown(KeyEventArgs args, Window window)
        {
            var matching = Hotkeys.Where(x => x.Key == args.Key && x.ModifierKeys == Keyboard.Modifiers
                                              && (x.WindowTypes.Length == 0 || x.WindowTypes.Contains(window.GetType()))).ToList();
            foreach (var hotkey in matching)
            {
                hotkey.Execute(window);
                args.Handled = true;
            }
        }

        public static void AddHotkey(params IHotkey[] hotkeys)
        {
            Hotkeys.AddRange(hotkeys);
        }

        public static void UnregisterHotkeys()
        {
            Hotkeys.Clear();
        }
    }
}
