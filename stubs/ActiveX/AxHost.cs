// Stand-in for System.Windows.Forms.AxHost, the Windows Forms host of ActiveX controls. Mono's
// AxHost cannot make a control's window on Linux and has no COM activation or connection points;
// the ActiveX wrappers point their `AxHost` alias at this class instead. It holds only what the
// wrappers and the designer code use. When its handle is made it creates the stand-in control
// object registered for its class id (ControlObjects), then calls AttachInterfaces and CreateSink,
// as the real host does; DetachSink runs when the host is disposed.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ActiveXStandIn
{
	public class AxHost : Control, ISupportInitialize
	{
		readonly Guid clsid;
		object ocx;
		ContainerControl containingControl;

		[AttributeUsage(AttributeTargets.Class, Inherited = false)]
		public sealed class ClsidAttribute : Attribute
		{
			readonly string val;

			public ClsidAttribute(string clsid)
			{
				val = clsid;
			}

			public string Value
			{
				get { return val; }
			}
		}

		public enum ActiveXInvokeKind
		{
			MethodInvoke,
			PropertyGet,
			PropertySet
		}

		/// <summary>A member of the control was used before the control object exists.</summary>
		public class InvalidActiveXStateException : Exception
		{
			readonly string name;
			readonly ActiveXInvokeKind kind;

			public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
			{
				this.name = name;
				this.kind = kind;
			}

			public override string ToString()
			{
				return Message;
			}

			public override string Message
			{
				get
				{
					switch (kind)
					{
						case ActiveXInvokeKind.MethodInvoke: return "The method " + name + " cannot be invoked before the control exists.";
						case ActiveXInvokeKind.PropertyGet: return "The property " + name + " cannot be read before the control exists.";
						default: return "The property " + name + " cannot be set before the control exists.";
					}
				}
			}
		}

		/// <summary>Connects an event sink to a control object's source interface; Disconnect undoes it.</summary>
		public class ConnectionPointCookie
		{
			ControlObject source;
			object sink;

			public ConnectionPointCookie(object source, object sink, Type eventInterface)
			{
				ControlObject control = source as ControlObject;
				if (control == null)
					throw new InvalidCastException("The object has no connection points.");
				if (!eventInterface.IsInstanceOfType(sink))
					throw new InvalidCastException("The sink does not implement " + eventInterface.Name + ".");
				control.Connect(sink);
				this.source = control;
				this.sink = sink;
			}

			public void Disconnect()
			{
				if (source == null)
					return;
				source.Disconnect(sink);
				source = null;
				sink = null;
			}
		}

		protected AxHost(string clsid)
		{
			this.clsid = new Guid(clsid);
		}

		/// <summary>The saved state of the control; the stand-in controls keep none.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public System.Windows.Forms.AxHost.State OcxState { get; set; }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ContainerControl ContainingControl
		{
			get { return containingControl ?? FindForm(); }
			set { containingControl = value; }
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (ocx == null)
			{
				ocx = ControlObjects.Create(clsid);
				AttachInterfaces();
				CreateSink();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && ocx != null)
			{
				DetachSink();
				((ControlObject)ocx).Release();
				ocx = null;
			}
			base.Dispose(disposing);
		}

		public object GetOcx()
		{
			return ocx;
		}

		protected bool PropsValid()
		{
			return ocx != null;
		}

		protected virtual void AttachInterfaces()
		{
		}

		protected virtual void CreateSink()
		{
		}

		protected virtual void DetachSink()
		{
		}

		protected static Color GetColorFromOleColor(uint color)
		{
			return ColorTranslator.FromOle(unchecked((int)color));
		}

		protected static uint GetOleColorFromColor(Color color)
		{
			return unchecked((uint)ColorTranslator.ToOle(color));
		}

		protected static Image GetPictureFromIPicture(object picture)
		{
			Picture p = picture as Picture;
			return p == null ? null : p.Image;
		}

		protected static object GetIPictureFromPicture(Image image)
		{
			return image == null ? null : new Picture(image);
		}
	}
}
