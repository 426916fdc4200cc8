/*
 * Replacement for CSharpCode_Converted.Module1, the converted native layer (Windows-only): the
 * lip-mouse calls on the stand-in device of LipMouse.cs, the C runtime calls done in .NET, and
 * Win32's keybd_event, which queues the key for the window that has focus and returns at once;
 * under X the queue is handed on to xdotool.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace CSharpCode_Converted
{
    public static unsafe partial class Module1
    {
        private static readonly BlockingCollection<string> KeyEvents = new BlockingCollection<string>();
        private static Thread KeySender;

        /// <summary>Starts (or resumes) reporting the device's readings.</summary>
        public static void su(LipMouse* lipMouse)
        {
            lock (LipMouse.Sync)
            {
                lipMouse->running = 1;
            }
        }

        /// <summary>Stops reporting.</summary>
        public static void ss(LipMouse* lipMouse)
        {
            lock (LipMouse.Sync)
            {
                lipMouse->running = 0;
            }
        }

        /// <summary>True when a reading has come that st has not handed out yet.</summary>
        public static bool sn(LipMouse* lipMouse)
        {
            lock (LipMouse.Sync)
            {
                return lipMouse->running != 0 && lipMouse->writtenCount != lipMouse->reportedCount;
            }
        }

        /// <summary>The newest reading.</summary>
        public static LipMouse.Status* st(LipMouse* lipMouse)
        {
            lock (LipMouse.Sync)
            {
                lipMouse->reported = lipMouse->written;
                lipMouse->reportedCount = lipMouse->writtenCount;
                return &lipMouse->reported;
            }
        }

        /// <summary>Releases the device; with 1 its memory too.</summary>
        public static void rr(LipMouse* lipMouse, uint release)
        {
            ss(lipMouse);
            if ((release & 1u) != 0)
            {
                Marshal.FreeHGlobal((IntPtr)lipMouse);
            }
        }

        public static void delete(void* memory)
        {
            Marshal.FreeHGlobal((IntPtr)memory);
        }

        public static void memcpy(void* destination, void* source, uint count)
        {
            Buffer.MemoryCopy(source, destination, count, count);
        }

        public static double abs(double value)
        {
            return Math.Abs(value);
        }

        public static double floor(double value)
        {
            return Math.Floor(value);
        }

        /// <summary>
        /// Queues a key press (flag 2 clear) or release (flag 2 set) of a virtual key.
        /// </summary>
        public static void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo)
        {
            KeyEvents.Add(((dwFlags & 2u) != 0 ? "keyup " : "keydown ") + KeyName(bVk));
            lock (KeyEvents)
            {
                if (KeySender == null)
                {
                    KeySender = new Thread(SendKeys);
                    KeySender.IsBackground = true;
                    KeySender.Start();
                }
            }
        }

        private static void SendKeys()
        {
            foreach (string arguments in KeyEvents.GetConsumingEnumerable())
            {
                ProcessStartInfo start = new ProcessStartInfo("xdotool", arguments);
                start.UseShellExecute = false;
                using (Process xdotool = Process.Start(start))
                {
                    xdotool.WaitForExit();
                }
            }
        }

        private static string KeyName(byte virtualKey)
        {
            switch (virtualKey)
            {
                case (byte)Keys.Return: return "Return";
                case (byte)Keys.Escape: return "Escape";
                case (byte)Keys.Space: return "space";
                case (byte)Keys.Left: return "Left";
                case (byte)Keys.Up: return "Up";
                case (byte)Keys.Right: return "Right";
                case (byte)Keys.Down: return "Down";
                default: return ((char)virtualKey).ToString().ToLowerInvariant();
            }
        }
    }
}
