// Stand-in for the AForge.NET video libraries (not served by NuGet here): the capture-device layer.
// There is no DirectShow on this machine, so the device list is always empty and a capture device
// never starts and never raises NewFrame.
using System;
using System.Collections;
using System.Collections.Generic;
using AForge.Video;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        /// <summary>The video input device category (its CLSID as the Windows SDK documents it).</summary>
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    /// <summary>A capture device as listed: its display name and the moniker that opens it.</summary>
    public class FilterInfo
    {
        internal FilterInfo(string name, string monikerString)
        {
            Name = name;
            MonikerString = monikerString;
        }

        public string Name { get; private set; }
        public string MonikerString { get; private set; }
    }

    /// <summary>The devices of one category; empty here, as no device can be found.</summary>
    public class FilterInfoCollection : IEnumerable
    {
        private readonly List<FilterInfo> _devices = new List<FilterInfo>();

        public FilterInfoCollection(Guid category)
        {
        }

        public FilterInfo this[int index]
        {
            get { return _devices[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return _devices.GetEnumerator();
        }
    }

    /// <summary>A camera opened by its moniker; no device stands behind any moniker here.</summary>
    public class VideoCaptureDevice
    {
        public VideoCaptureDevice(string deviceMoniker)
        {
        }

#pragma warning disable 67 // never raised: there is no device to capture from
        public event NewFrameEventHandler NewFrame;
#pragma warning restore 67

        /// <summary>Always false: capture never starts without a device.</summary>
        public bool IsRunning
        {
            get { return false; }
        }

        /// <summary>Finds no device for the moniker, so capture does not start.</summary>
        public void Start()
        {
        }

        /// <summary>Nothing runs, so there is nothing to stop.</summary>
        public void Stop()
        {
        }
    }
}
