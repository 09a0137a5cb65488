// Stand-in for the two-channel capture board and its SDK, which can't be had here. It is one
// board with two channels (stream index 0 = A, 1 = B). It keeps every value that it is given and
// writes one line to standard output for each call that changes what it holds. It makes frames,
// recorded files and transport stream data of its own. It captures, encodes, decodes and shows
// no real video.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Sensoray
{
    public static class S2253
    {
        public enum MID2253LEVEL
        {
            MID2253_LEV_BRIGHTNESS,
            MID2253_LEV_CONTRAST,
            MID2253_LEV_SATURATION,
            MID2253_LEV_HUE
        }

        public enum MID2253_PARAM
        {
            MID2253_PARAM_FIRMWARE
        }

        public enum MID2253_VIDSYS
        {
            MID2253_VIDSYS_NTSC,
            MID2253_VIDSYS_PAL
        }

        public enum MID2253_TYPE
        {
            MID2253_TYPE_UYVY,
            MID2253_TYPE_MJPG,
            MID2253_TYPE_H4TS,
            MID2253_TYPE_M4TS,
            MID2253_TYPE_Y800,
            MID2253_TYPE_H264,
            MID2253_TYPE_MPEG4
        }

        public enum MID2253_PREVIEWTYPE
        {
            MID2253_PREVIEWTYPE_DEFAULT,
            MID2253_PREVIEWTYPE_VMR9,
            MID2253_PREVIEWTYPE_VMR7,
            MID2253_PREVIEWTYPE_LEGACY
        }

        public enum MID2253_RECMODE
        {
            MID2253_RECMODE_VIDEO,
            MID2253_RECMODE_AV,
            MID2253_RECMODE_VES
        }

        public enum MID2253_MP4MODE
        {
            MID2253_MP4MODE_STANDARD,
            MID2253_MP4MODE_STREAMABLE
        }

        public enum MID2253_AUDENC
        {
            MID2253_AUDENC_PCM,
            MID2253_AUDENC_G711_ULAW,
            MID2253_AUDENC_G711_ALAW
        }

        public enum MID2253_AUDIO_INPUT
        {
            MID2253_AUDIO_LINE,
            MID2253_AUDIO_MIC
        }

        public struct MID2253STATUS
        {
            public bool bIsRunning;
            public bool bIsRecording;
            public int iFileSize;
            public string szFilePath;
            public string wcFilePath;
        }

        public struct MID2253CLOCK
        {
            public uint sec;
            public uint usec;
        }

        public struct MID2253OSD
        {
            public int osdChan;
            public int osdOn;
            public int ddmm;
            public int fraction;
            public int transparent;
            public int year2;
            public int xoffset;
            public int yoffset;
            public int positionTop;
            public string line;
        }

        public struct MID2253_OSD_STYLEDTEXT
        {
            public int osdChan;
            public int osdOn;
            public int id;
            public int xoffset;
            public int yoffset;
            public int size;
            public string font;
            public string line;
            public int style;
            public int outline;
            public int background;
            public int color;
        }

        public struct MID2253_OSD_RECT
        {
            public int osdChan;
            public int osdOn;
            public int id;
            public int xoffset;
            public int yoffset;
            public int width;
            public int height;
            public int color;
        }

        public struct MID2253_OSD_BMP
        {
            public int osdChan;
            public int osdOn;
            public int id;
            public int xoffset;
            public int yoffset;
            public IntPtr bmp;
        }

        public struct MID2253_OVL_STRUCT
        {
            public byte id;
            public byte update;
            public byte transparent;
            public byte reserved;
            public uint length;
            public int xOffset;
            public int yOffset;
        }

        public struct RECTANGLE
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        public struct NORMALIZEDRECT
        {
            public float left;
            public float top;
            public float right;
            public float bottom;
        }

        public delegate int DataCallback(IntPtr data, int size, int devid, int strmidx);

        private const uint SERIAL_NUMBER = 22530001;
        private const int FIRMWARE = 117;
        private const int TS_PACKET = 188;
        // Whole transport stream packets in one callback chunk, kept under 60000 bytes.
        private const int MAX_CALLBACK_PACKETS = 60000 / TS_PACKET;

        private class Channel
        {
            public int type;
            public int width = 640;
            public int height = 480;
            public int bitrate = 2500;
            public int jpegQ = 75;
            public MID2253_RECMODE recordMode;
            public MID2253_MP4MODE mp4Mode;
            public MID2253_AUDENC audioEncoding;
            public MID2253_PREVIEWTYPE previewType;
            public bool lowLatency;
            public int idr;
            public bool flip;
            public bool mirror;
            public bool snapshot;
            public MID2253OSD osd;
            public Dictionary<int, object> osdItems = new Dictionary<int, object>();
            public bool previewing;
            public FileStream record;
            public string path;
            public long written;
            public DataCallback callback;
            public bool streaming;
            public Thread pump;
            public ManualResetEvent stop = new ManualResetEvent(false);
            public byte continuity;
        }

        private static readonly Channel[] channels = { new Channel(), new Channel() };
        private static bool open;
        private static int[] levels = { 128, 128, 128, 0 };
        private static int autoGain;
        private static MID2253_AUDIO_INPUT audioInput = MID2253_AUDIO_INPUT.MID2253_AUDIO_MIC;
        private static bool audioAgc;
        private static int audioGain;
        private static bool audioPreview;
        private static MID2253_VIDSYS vidSys;
        private static MID2253CLOCK clock;
        private static IntPtr notifyWindow;
        private static int notifyMessage;
        private static int interpolate;
        private static int gpio;
        private static int passthru = 1;
        private static Dictionary<int, Tuple<MID2253_OVL_STRUCT, byte[]>> overlays = new Dictionary<int, Tuple<MID2253_OVL_STRUCT, byte[]>>();
        private static Dictionary<int, Tuple<MID2253_OSD_BMP, byte[]>> osdBitmaps = new Dictionary<int, Tuple<MID2253_OSD_BMP, byte[]>>();
        private static Dictionary<IntPtr, IntPtr> selected = new Dictionary<IntPtr, IntPtr>();
        private static IntPtr drawnBitmap;
        private static RECTANGLE drawRect;
        private static NORMALIZEDRECT drawNormRect;
        private static float drawAlpha;
        private static FileStream decodeFile;

        private static int Told(string call, params object[] values)
        {
            Console.WriteLine(call + "(" + string.Join(", ", values) + ")");
            return 0;
        }

        private static int Refused(string call, params object[] values)
        {
            Console.WriteLine(call + "(" + string.Join(", ", values) + ") refused");
            return 1;
        }

        public static int OpenBoard(int devid)
        {
            open = true;
            return Told("OpenBoard", devid);
        }

        public static int CloseBoard(int devid)
        {
            foreach (Channel c in channels)
            {
                Stop(c);
            }
            open = false;
            return Told("CloseBoard", devid);
        }

        public static int GetNumDevices(ref int count)
        {
            count = open ? 1 : 0;
            return 0;
        }

        /// <summary>
        /// Always gives the fixed SERIAL_NUMBER whatever devid is, where a real board reports the
        /// serial number it carries.
        /// </summary>
        public static int GetSerialNumber(ref uint serial, int devid)
        {
            serial = SERIAL_NUMBER;
            return 0;
        }

        /// <summary>
        /// param and strmidx are ignored and FIRMWARE always comes back, where a real board reports
        /// its own firmware version.
        /// </summary>
        public static int GetParam(MID2253_PARAM param, ref int value, int devid, int strmidx)
        {
            value = FIRMWARE;
            return 0;
        }

        /// <summary>
        /// The licence for the board's GPS option. This stand-in never holds one.
        /// </summary>
        public static int ReadOnline(int devid, ref int licensed)
        {
            licensed = 0;
            return 0;
        }

        public static int GetAutoGain(ref int value, int devid)
        {
            value = autoGain;
            return 0;
        }

        public static int SetAutoGain(int value, int devid)
        {
            autoGain = value;
            return Told("SetAutoGain", value, devid);
        }

        public static int SetLevel(int level, int value, int devid)
        {
            levels[level] = value;
            return Told("SetLevel", (MID2253LEVEL)level, value, devid);
        }

        public static int SetClock(ref MID2253CLOCK time, int devid)
        {
            clock = time;
            return Told("SetClock", time.sec, time.usec, devid);
        }

        public static int SetVidSys(MID2253_VIDSYS system, int devid)
        {
            vidSys = system;
            return Told("SetVidSys", system, devid);
        }

        public static int SetNotify(IntPtr window, int message, int devid)
        {
            notifyWindow = window;
            notifyMessage = message;
            return Told("SetNotify", message, devid);
        }

        public static int SetAudioInput(MID2253_AUDIO_INPUT input, int devid)
        {
            audioInput = input;
            return Told("SetAudioInput", input, devid);
        }

        public static int SetAudioGain(bool agc, int gain, int devid)
        {
            audioAgc = agc;
            audioGain = gain;
            return Told("SetAudioGain", agc, gain, devid);
        }

        public static int StartAudioPreview(int devid)
        {
            audioPreview = true;
            return Told("StartAudioPreview", devid);
        }

        public static int StopAudioPreview(int devid)
        {
            audioPreview = false;
            return Told("StopAudioPreview", devid);
        }

        public static int SetInterpolateMode(int on, int devid)
        {
            interpolate = on;
            return Told("SetInterpolateMode", on, devid);
        }

        public static int SetPassthru(int on, int devid)
        {
            passthru = on;
            return Told("SetPassthru", on, devid);
        }

        public static int SetGpioOutput(int value, int devid)
        {
            gpio = value;
            return Told("SetGpioOutput", value, devid);
        }

        /// <summary>
        /// The output is looped back to the input.
        /// </summary>
        public static int GetGpioInput(ref int value, int devid)
        {
            value = gpio;
            return 0;
        }

        /// <summary>
        /// Reports a lock whenever OpenBoard has run and CloseBoard has not, with no video input
        /// looked at, where a real board reports whether it has locked to the incoming signal.
        /// </summary>
        public static int GetHVLock(ref int locked, int devid)
        {
            locked = open ? 1 : 0;
            return 0;
        }

        public static int SetPreviewType(MID2253_PREVIEWTYPE type, int devid, int strmidx)
        {
            channels[strmidx].previewType = type;
            return Told("SetPreviewType", type, devid, strmidx);
        }

        public static int LowLatencyPreview(bool on, int devid, int strmidx)
        {
            channels[strmidx].lowLatency = on;
            return Told("LowLatencyPreview", on, devid, strmidx);
        }

        public static int SetStreamType(int type, int devid, int strmidx)
        {
            channels[strmidx].type = type;
            return Told("SetStreamType", (MID2253_TYPE)type, devid, strmidx);
        }

        public static int SetImageSize(int width, int height, int devid, int strmidx)
        {
            channels[strmidx].width = width;
            channels[strmidx].height = height;
            return Told("SetImageSize", width, height, devid, strmidx);
        }

        /// <summary>
        /// In kbit/s.
        /// </summary>
        public static int SetBitrate(int kbps, int devid, int strmidx)
        {
            channels[strmidx].bitrate = kbps;
            return Told("SetBitrate", kbps, devid, strmidx);
        }

        public static int SetJpegQ(int quality, int devid, int strmidx)
        {
            channels[strmidx].jpegQ = quality;
            return Told("SetJpegQ", quality, devid, strmidx);
        }

        public static int SetRecordMode(MID2253_RECMODE mode, int devid, int strmidx)
        {
            channels[strmidx].recordMode = mode;
            return Told("SetRecordMode", mode, devid, strmidx);
        }

        public static int SetMp4Mode(MID2253_MP4MODE mode, int devid, int strmidx)
        {
            channels[strmidx].mp4Mode = mode;
            return Told("SetMp4Mode", mode, devid, strmidx);
        }

        public static int SetAudioEncoding(MID2253_AUDENC encoding, int devid, int strmidx)
        {
            channels[strmidx].audioEncoding = encoding;
            return Told("SetAudioEncoding", encoding, devid, strmidx);
        }

        public static int SetIDR(int on, int devid, int strmidx)
        {
            channels[strmidx].idr = on;
            return Told("SetIDR", on, devid, strmidx);
        }

        public static int FlipImage(bool flip, bool mirror, int devid, int strmidx)
        {
            channels[strmidx].flip = flip;
            channels[strmidx].mirror = mirror;
            return Told("FlipImage", flip, mirror, devid, strmidx);
        }

        public static int EnableSnapshot(int on, int devid, int strmidx)
        {
            channels[strmidx].snapshot = on != 0;
            return Told("EnableSnapshot", on, devid, strmidx);
        }

        public static int SetOsd(ref MID2253OSD osd, int devid, int strmidx)
        {
            channels[strmidx].osd = osd;
            return Told("SetOsd", "text", osd.osdOn, osd.xoffset, osd.yoffset, "\"" + osd.line + "\"", devid, strmidx);
        }

        public static int SetOsd(ref MID2253_OSD_STYLEDTEXT text, int devid, int strmidx)
        {
            channels[strmidx].osdItems[text.id] = text;
            return Told("SetOsd", "styled text", text.id, text.osdOn, text.xoffset, text.yoffset, "\"" + text.line + "\"", devid, strmidx);
        }

        public static int SetOsd(ref MID2253_OSD_RECT rect, int devid, int strmidx)
        {
            channels[strmidx].osdItems[rect.id] = rect;
            return Told("SetOsd", "rect", rect.id, rect.osdOn, rect.xoffset, rect.yoffset, rect.width, rect.height, devid, strmidx);
        }

        /// <summary>
        /// bmp points at a whole BMP file, whose header gives its size.
        /// </summary>
        public static int SetOsd(ref MID2253_OSD_BMP bitmap, int devid, int strmidx)
        {
            if (bitmap.bmp == IntPtr.Zero)
            {
                return Refused("SetOsd", "bmp", bitmap.id, devid, strmidx);
            }
            byte[] data = new byte[Marshal.ReadInt32(bitmap.bmp, 2)];
            Marshal.Copy(bitmap.bmp, data, 0, data.Length);
            osdBitmaps[bitmap.id] = Tuple.Create(bitmap, data);
            return Told("SetOsd", "bmp", bitmap.id, bitmap.osdChan, bitmap.osdOn, bitmap.xoffset, bitmap.yoffset, data.Length + " bytes", devid, strmidx);
        }

        /// <summary>
        /// With update bit 4 set, removes image id. Otherwise keeps length bytes from data as image
        /// id at its offsets. The line ends with the number of images held.
        /// </summary>
        public static int SetOverlay(ref MID2253_OVL_STRUCT overlay, IntPtr data, int devid)
        {
            if ((overlay.update & 4) != 0)
            {
                if (!overlays.Remove(overlay.id))
                {
                    return Refused("SetOverlay", "remove", overlay.id, devid);
                }
                return Told("SetOverlay", "remove", overlay.id, devid, overlays.Count + " held");
            }
            if (data == IntPtr.Zero || overlay.length == 0)
            {
                return Refused("SetOverlay", overlay.id, devid);
            }
            byte[] image = new byte[overlay.length];
            Marshal.Copy(data, image, 0, image.Length);
            overlays[overlay.id] = Tuple.Create(overlay, image);
            return Told("SetOverlay", overlay.id, overlay.xOffset, overlay.yOffset, overlay.length + " bytes", overlay.update, devid, overlays.Count + " held");
        }

        public static IntPtr SelectObject(IntPtr hdc, IntPtr bitmap)
        {
            IntPtr previous;
            selected.TryGetValue(hdc, out previous);
            selected[hdc] = bitmap;
            Told("SelectObject", hdc, bitmap);
            return previous;
        }

        /// <summary>
        /// Keeps what is to be drawn on the preview. No preview window exists here.
        /// </summary>
        public static int DrawBitmap(IntPtr hdc, ref RECTANGLE rect, ref NORMALIZEDRECT normRect, float alpha, int devid, int strmidx)
        {
            selected.TryGetValue(hdc, out drawnBitmap);
            drawRect = rect;
            drawNormRect = normRect;
            drawAlpha = alpha;
            return Told("DrawBitmap", hdc, rect.left, rect.top, rect.right, rect.bottom, normRect.left, normRect.top, normRect.right, normRect.bottom, alpha, devid, strmidx);
        }

        public static int StartDecode(string filename, int devid, int strmidx)
        {
            try
            {
                decodeFile = File.OpenRead(filename);
            }
            catch (Exception)
            {
                return Refused("StartDecode", filename, devid, strmidx);
            }
            return Told("StartDecode", filename, devid, strmidx);
        }

        public static int StopDecode(int devid)
        {
            if (decodeFile != null)
            {
                decodeFile.Close();
                decodeFile = null;
            }
            return Told("StopDecode", devid);
        }

        /// <summary>
        /// No window opens: the channel is only marked as previewing.
        /// </summary>
        public static int StartPreview(int devid, int strmidx)
        {
            channels[strmidx].previewing = true;
            return Told("StartPreview", devid, strmidx);
        }

        /// <summary>
        /// Appends transport stream packets of the stand-in's own to filename at the channel's
        /// bitrate until StopStream.
        /// </summary>
        public static int StartRecord(string filename, int devid, int strmidx)
        {
            Channel c = channels[strmidx];
            try
            {
                c.record = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.Read);
            }
            catch (Exception)
            {
                return Refused("StartRecord", filename, devid, strmidx);
            }
            c.path = filename;
            c.written = 0;
            StartPump(c, devid, strmidx);
            return Told("StartRecord", filename, devid, strmidx);
        }

        public static int RegisterCallback(DataCallback callback, int devid, int strmidx)
        {
            channels[strmidx].callback = callback;
            return Told("RegisterCallback", devid, strmidx);
        }

        public static int StartCallback(int devid, int strmidx)
        {
            Channel c = channels[strmidx];
            if (c.callback == null)
            {
                return Refused("StartCallback", devid, strmidx);
            }
            c.streaming = true;
            StartPump(c, devid, strmidx);
            return Told("StartCallback", devid, strmidx);
        }

        public static int StopStream(int devid, int strmidx)
        {
            Stop(channels[strmidx]);
            return Told("StopStream", devid, strmidx);
        }

        public static int GetStatus(out MID2253STATUS status, int devid, int strmidx)
        {
            Channel c = channels[strmidx];
            lock (c)
            {
                status.bIsRunning = c.previewing || c.record != null || c.streaming;
                status.bIsRecording = c.record != null;
                status.iFileSize = (int)(c.written / (1024 * 1024));
                status.szFilePath = c.path;
                status.wcFilePath = c.path;
            }
            return 0;
        }

        /// <summary>
        /// Fills buffer with one frame of the channel's type and size: UYVY, Y800, or a JPEG at the
        /// channel's quality for MJPG.
        /// </summary>
        public static int GetSample(IntPtr buffer, int size, ref uint framesize, int timeout, int devid, int strmidx)
        {
            // timeout is never used: a frame is built at once or the call is refused, where the
            // board's call waits up to timeout for a frame to arrive.
            Channel c = channels[strmidx];
            if (!c.snapshot || !(c.previewing || c.record != null))
            {
                return Refused("GetSample", size, devid, strmidx);
            }
            byte[] frame = Frame(c);
            if (frame.Length > size)
            {
                return Refused("GetSample", size, devid, strmidx);
            }
            Marshal.Copy(frame, 0, buffer, frame.Length);
            framesize = (uint)frame.Length;
            return Told("GetSample", (MID2253_TYPE)c.type, c.width + "x" + c.height, frame.Length + " bytes", devid, strmidx);
        }

        private static void Stop(Channel c)
        {
            c.stop.Set();
            if (c.pump != null)
            {
                c.pump.Join();
                c.pump = null;
            }
            lock (c)
            {
                if (c.record != null)
                {
                    c.record.Close();
                    c.record = null;
                }
                c.previewing = false;
                c.streaming = false;
            }
        }

        private static void StartPump(Channel c, int devid, int strmidx)
        {
            c.stop.Reset();
            c.pump = new Thread(() => Pump(c, devid, strmidx));
            c.pump.IsBackground = true;
            c.pump.Start();
        }

        /// <summary>
        /// Every 40 ms, 40 ms worth of packets at the channel's bitrate go to the record file or
        /// to the callback, from unmanaged memory.
        /// </summary>
        private static void Pump(Channel c, int devid, int strmidx)
        {
            IntPtr chunk = Marshal.AllocHGlobal(MAX_CALLBACK_PACKETS * TS_PACKET);
            while (!c.stop.WaitOne(40))
            {
                int packets = Math.Max(1, c.bitrate * 1000 / 8 / 25 / TS_PACKET);
                if (c.streaming)
                {
                    packets = Math.Min(packets, MAX_CALLBACK_PACKETS);
                }
                byte[] data = Packets(c, packets);
                lock (c)
                {
                    if (c.record != null)
                    {
                        c.record.Write(data, 0, data.Length);
                        c.written += data.Length;
                    }
                }
                if (c.streaming)
                {
                    Marshal.Copy(data, 0, chunk, data.Length);
                    c.callback(chunk, data.Length, devid, strmidx);
                }
            }
            Marshal.FreeHGlobal(chunk);
        }

        /// <summary>
        /// Transport stream packets on PID 0x100: sync byte 0x47, payload only, the continuity
        /// counter counting up, and a payload of 0xFF.
        /// </summary>
        private static byte[] Packets(Channel c, int count)
        {
            byte[] data = new byte[count * TS_PACKET];
            for (int p = 0; p < count; p++)
            {
                int i = p * TS_PACKET;
                data[i] = 0x47;
                data[i + 1] = 0x01;
                data[i + 2] = 0x00;
                data[i + 3] = (byte)(0x10 | c.continuity);
                c.continuity = (byte)((c.continuity + 1) & 0x0F);
                for (int j = 4; j < TS_PACKET; j++)
                {
                    data[i + j] = 0xFF;
                }
            }
            return data;
        }

        /// <summary>
        /// Seven colour bars across the columns, dimming from full at the top row to a quarter at
        /// the bottom row, so no row is black.
        /// </summary>
        private static readonly int[] bars = { 0xFFFFFF, 0xFFFF00, 0x00FFFF, 0x00FF00, 0xFF00FF, 0xFF0000, 0x0000FF };

        private static void Pixel(int x, int y, int width, int height, out int r, out int g, out int b)
        {
            int bar = bars[x * bars.Length / width];
            int scale = 256 - 192 * y / (height - 1);
            r = (bar >> 16) * scale / 256;
            g = ((bar >> 8) & 0xFF) * scale / 256;
            b = (bar & 0xFF) * scale / 256;
        }

        private static byte[] Frame(Channel c)
        {
            int width = c.width;
            int height = c.height;
            int r, g, b;
            if (c.type == (int)MID2253_TYPE.MID2253_TYPE_MJPG)
            {
                using (Bitmap image = new Bitmap(width, height, PixelFormat.Format24bppRgb))
                using (MemoryStream jpeg = new MemoryStream())
                {
                    BitmapData bits = image.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                    byte[] row = new byte[width * 3];
                    for (int y = 0; y < height; y++)
                    {
                        for (int x = 0; x < width; x++)
                        {
                            Pixel(x, y, width, height, out r, out g, out b);
                            row[x * 3] = (byte)b;
                            row[x * 3 + 1] = (byte)g;
                            row[x * 3 + 2] = (byte)r;
                        }
                        Marshal.Copy(row, 0, bits.Scan0 + y * bits.Stride, row.Length);
                    }
                    image.UnlockBits(bits);
                    ImageCodecInfo codec = Array.Find(ImageCodecInfo.GetImageEncoders(), e => e.FormatID == ImageFormat.Jpeg.Guid);
                    EncoderParameters quality = new EncoderParameters(1);
                    quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)c.jpegQ);
                    image.Save(jpeg, codec, quality);
                    return jpeg.ToArray();
                }
            }
            bool mono = c.type == (int)MID2253_TYPE.MID2253_TYPE_Y800;
            byte[] frame = new byte[width * height * (mono ? 1 : 2)];
            int i = 0;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // BT.601 studio range.
                    Pixel(x, y, width, height, out r, out g, out b);
                    byte luma = (byte)(((66 * r + 129 * g + 25 * b + 128) >> 8) + 16);
                    if (mono)
                    {
                        frame[i++] = luma;
                    }
                    else
                    {
                        // U on even pixels and V on odd ones, each before its Y: U, Y0, V, Y1.
                        frame[i++] = (x % 2 == 0)
                            ? (byte)(((-38 * r - 74 * g + 112 * b + 128) >> 8) + 128)
                            : (byte)(((112 * r - 94 * g - 18 * b + 128) >> 8) + 128);
                        frame[i++] = luma;
                    }
                }
            }
            return frame;
        }
    }
}
