// Part of the stand-in for ActiveX hosting: the base of the stand-in control objects, which keeps
// the sinks connected through AxHost.ConnectionPointCookie and calls them when the object raises
// an event (on the thread that made the object, as an ActiveX control does), and the table that
// makes a control object for a class id.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ActiveXStandIn
{
	public abstract class ControlObject
	{
		readonly List<object> sinks = new List<object>();
		readonly SynchronizationContext context = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
		readonly Thread owner = Thread.CurrentThread;

		internal void Connect(object sink)
		{
			lock (sinks) sinks.Add(sink);
		}

		internal void Disconnect(object sink)
		{
			lock (sinks) sinks.Remove(sink);
		}

		/// <summary>Calls every connected sink of type T; from another thread, on the owner's thread.</summary>
		protected void Raise<T>(Action<T> call)
		{
			if (Thread.CurrentThread != owner)
			{
				context.Post(state => Raise(call), null);
				return;
			}
			object[] now;
			lock (sinks) now = sinks.ToArray();
			foreach (object sink in now)
				if (sink is T)
					call((T)sink);
		}

		/// <summary>The host is disposed: let go of what the object holds.</summary>
		internal virtual void Release()
		{
		}
	}

	/// <summary>Makes the stand-in control object registered for a class id.</summary>
	public static class ControlObjects
	{
		static readonly Dictionary<Guid, Func<ControlObject>> made = new Dictionary<Guid, Func<ControlObject>>
		{
			{ new Guid("A9EFE45F-8BB5-46FF-B62F-5284922463DE"), () => new EndPointObject() },
			{ new Guid("07364630-AF0A-44CD-994F-2AB7C697DFFF"), () => new AudioPlayerObject() },
			{ new Guid("5AAA0900-C14E-4115-874D-6B1170C0CA1B"), () => new AudioRecorderObject() },
			{ new Guid("B4092515-1A37-48F0-A68B-70746D6845BF"), () => new VideoRenderObject() },
			{ new Guid("E4B6AC23-BA65-491A-AD41-48635B7CDF8D"), () => new VideoGrabberObject() },
		};

		public static ControlObject Create(Guid clsid)
		{
			Func<ControlObject> make;
			if (!made.TryGetValue(clsid, out make))
				throw new System.Runtime.InteropServices.COMException("Class not registered: {" + clsid + "}", unchecked((int)0x80040154));
			return make();
		}
	}

	/// <summary>An OLE picture (stdole.StdPicture) over a .NET image.</summary>
	public class Picture : stdole.StdPicture
	{
		public readonly Image Image;

		public Picture(Image image)
		{
			Image = image;
		}

		public int Handle { get { return 0; } }
		public int hPal { get; set; }
		public short Type { get { return 1; } }
		public int Width { get { return Image.Width * 2540 / 96; } }
		public int Height { get { return Image.Height * 2540 / 96; } }

		public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
		{
		}
	}
}
