/*
 * Stand-in for the lip-mouse device and its native library (a camera device that reads mouth
 * gestures and head moves; Windows-only, not rebuilt here). It has no camera: it holds the last
 * Status written into it and reports it once as new through Module1.sn and Module1.st while it is
 * started (Module1.su) and not stopped (Module1.ss). A calibration runs until stopCalib or until
 * its frames have passed on the clock; after one, isSet is true. Options are only kept.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Win32 window, passed as the window that shows the device's video.
/// </summary>
public struct HWND__
{
    public int unused;
}

public unsafe struct LipMouse
{
    /// <summary>
    /// What the device reports: general is the gesture (0 none held, -1 no face, else a
    /// LipMouseAction value), x and y the head offset. 64 bytes, as its callers copy it.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    public struct Status
    {
        [FieldOffset(0)] public int general;
        [FieldOffset(8)] public double x;
        [FieldOffset(16)] public double y;
    }

    public struct AnnParams
    {
        public enum MouthRegion
        {
            FullMouthRegion,
            MouthRegion
        }
    }

    internal static readonly object Sync = new object();

    internal Status written;
    internal Status reported;
    internal int writtenCount;
    internal int reportedCount;
    internal int running;
    internal int calibrating;
    internal int calibEnd;
    internal int set;
    public IntPtr video;
    public int preset;
    public AnnParams.MouthRegion region;

    public static LipMouse* create()
    {
        LipMouse* lipMouse = (LipMouse*)Marshal.AllocHGlobal(sizeof(LipMouse));
        *lipMouse = new LipMouse();
        return lipMouse;
    }

    /// <returns>0 when the device runs, with its video in the given window</returns>
    public static int init(LipMouse* lipMouse, HWND__* video)
    {
        lipMouse->video = (IntPtr)video;
        return 0;
    }

    public static void setOptions(LipMouse* lipMouse, int preset, AnnParams.MouthRegion region)
    {
        lipMouse->preset = preset;
        lipMouse->region = region;
    }

    /// <summary>
    /// What the camera does: a new reading of the face.
    /// </summary>
    public static void write(LipMouse* lipMouse, Status status)
    {
        lock (Sync)
        {
            lipMouse->written = status;
            lipMouse->writtenCount++;
        }
    }

    public static void startCalib(LipMouse* lipMouse, int frames, int framesPerSecond, IntPtr callback, int callbackParam)
    {
        lock (Sync)
        {
            lipMouse->calibrating = 1;
            lipMouse->calibEnd = Environment.TickCount + frames * 1000 / framesPerSecond;
        }
    }

    public static void stopCalib(LipMouse* lipMouse)
    {
        lock (Sync)
        {
            lipMouse->calibrating = 0;
            lipMouse->set = 1;
        }
    }

    public static bool isCalib(LipMouse* lipMouse)
    {
        lock (Sync)
        {
            if (lipMouse->calibrating != 0 && Environment.TickCount - lipMouse->calibEnd >= 0)
            {
                stopCalib(lipMouse);
            }
            return lipMouse->calibrating != 0;
        }
    }

    public static bool isSet(LipMouse* lipMouse)
    {
        isCalib(lipMouse);
        return lipMouse->set != 0;
    }
}
