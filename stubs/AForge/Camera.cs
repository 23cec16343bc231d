// Stand-in for AForge.Video / AForge.Video.DirectShow (webcam through DirectShow): the members the time clock calls.
// The machine has one camera; once started, it hands a blank frame to NewFrame ten times a second on its own thread.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }
        public Bitmap Frame { get; }
    }
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string nome, string moniker) { Name = nome; MonikerString = moniker; }
        public string Name { get; }
        public string MonikerString { get; }
    }

    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(Guid categoria)
        {
            // AForge lists the machine's actual devices of the category; this stub always gives
            // one fixed camera for video input and none for any other category.
            if (categoria == FilterCategory.VideoInputDevice)
                Add(new FilterInfo("Câmera", "camera://0"));
        }
    }

    public class VideoCapabilities
    {
        public VideoCapabilities(Size tamanho) { FrameSize = tamanho; }
        public Size FrameSize { get; }
    }

    public class VideoCaptureDevice
    {
        private Thread thread;
        private volatile bool parar;

        public VideoCaptureDevice(string moniker)
        {
            Source = moniker;
            // These sizes are fixed here, not read from a device as AForge does.
            VideoCapabilities = new[] { new VideoCapabilities(new Size(640, 480)), new VideoCapabilities(new Size(320, 240)) };
            VideoResolution = VideoCapabilities[0];
        }

        public string Source { get; }
        public VideoCapabilities[] VideoCapabilities { get; }
        public VideoCapabilities VideoResolution { get; set; }
        public event NewFrameEventHandler NewFrame;
        public bool IsRunning => thread != null && thread.IsAlive;

        public void Start()
        {
            if (IsRunning)
                return;
            parar = false;
            thread = new Thread(Capturar) { IsBackground = true, Name = Source };
            thread.Start();
        }

        public void SignalToStop() => parar = true;

        public void Stop()
        {
            parar = true;
            if (thread != null && thread != Thread.CurrentThread)
                thread.Join();
            thread = null;
        }

        private void Capturar()
        {
            var tamanho = VideoResolution?.FrameSize ?? new Size(640, 480);
            while (!parar)
            {
                // Each frame is a blank WhiteSmoke image, where AForge hands over the camera's
                // picture.
                using (var quadro = new Bitmap(tamanho.Width, tamanho.Height))
                {
                    using (var g = Graphics.FromImage(quadro))
                        g.Clear(Color.WhiteSmoke);
                    NewFrame?.Invoke(this, new NewFrameEventArgs(quadro));
                }
                Thread.Sleep(100);
            }
        }
    }
}
