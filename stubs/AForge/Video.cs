// Stand-in for the AForge.NET video libraries (not served by NuGet here): the frame event a video
// source raises for each captured picture.
using System;
using System.Drawing;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        /// <summary>The captured picture; valid only while the handler runs.</summary>
        public Bitmap Frame { get; private set; }
    }
}
