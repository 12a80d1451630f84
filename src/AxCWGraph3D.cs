/*
 * Hosts the graph component in a Windows Forms AxHost and turns each call on the component's event
 * interface into a .NET event on this control. CreateSink hands the component a new
 * AxCWGraph3DEventMulticaster built on this control through a ConnectionPointCookie, and
 * DetachSink breaks that link. C# lets only the declaring class invoke an event, so the
 * multicaster reaches handlers through the internal RaiseOn methods, one per event. The values a
 * handler writes into the event object are what the component gets back in its ref arguments.
 */
using System;
using System.Windows.Forms;
namespace AxCW3DGraphLib
{
	/// <summary>
	/// Each event with arguments has its own delegate: the handler gets the sender and one event
	/// object whose public fields hold the call's arguments, and it may overwrite them.
	/// </summary>
	public delegate void _DCWGraph3DEvents_CursorChangeEventHandler(object sender, _DCWGraph3DEvents_CursorChangeEvent e);
	public delegate void _DCWGraph3DEvents_RotateEventHandler(object sender, _DCWGraph3DEvents_RotateEvent e);
	public delegate void _DCWGraph3DEvents_PanEventHandler(object sender, _DCWGraph3DEvents_PanEvent e);
	public delegate void _DCWGraph3DEvents_ZoomEventHandler(object sender, _DCWGraph3DEvents_ZoomEvent e);
	public delegate void _DCWGraph3DEvents_PlotAreaMouseUpEventHandler(object sender, _DCWGraph3DEvents_PlotAreaMouseUpEvent e);
	public delegate void _DCWGraph3DEvents_PlotAreaMouseMoveEventHandler(object sender, _DCWGraph3DEvents_PlotAreaMouseMoveEvent e);
	public delegate void _DCWGraph3DEvents_PlotAreaMouseDownEventHandler(object sender, _DCWGraph3DEvents_PlotAreaMouseDownEvent e);
	public delegate void _DCWGraph3DEvents_PlotMouseUpEventHandler(object sender, _DCWGraph3DEvents_PlotMouseUpEvent e);
	public delegate void _DCWGraph3DEvents_PlotMouseMoveEventHandler(object sender, _DCWGraph3DEvents_PlotMouseMoveEvent e);
	public delegate void _DCWGraph3DEvents_PlotMouseDownEventHandler(object sender, _DCWGraph3DEvents_PlotMouseDownEvent e);
	public delegate void _DCWGraph3DEvents_KeyUpEventHandler(object sender, _DCWGraph3DEvents_KeyUpEvent e);
	public delegate void _DCWGraph3DEvents_KeyPressEventHandler(object sender, _DCWGraph3DEvents_KeyPressEvent e);
	public delegate void _DCWGraph3DEvents_KeyDownEventHandler(object sender, _DCWGraph3DEvents_KeyDownEvent e);
	public delegate void _DCWGraph3DEvents_MouseDownEventHandler(object sender, _DCWGraph3DEvents_MouseDownEvent e);
	public delegate void _DCWGraph3DEvents_MouseUpEventHandler(object sender, _DCWGraph3DEvents_MouseUpEvent e);
	public delegate void _DCWGraph3DEvents_MouseMoveEventHandler(object sender, _DCWGraph3DEvents_MouseMoveEvent e);

	// The control that hosts the component; CreateSink connects the multicaster that raises its events.
	public class AxCWGraph3D : AxHost
	{
		/// <summary>
		/// Link between the component's connection point and the multicaster; CreateSink sets it
		/// and DetachSink clears it, so it is null while no sink is connected.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		// The registered control's CLSID goes here; it is not known on these machines.
		public AxCWGraph3D() : base("00000000-0000-0000-0000-000000000000")
		{
		}

		/// <summary>
		/// ReadyStateChange, DblClick and ClickEvent take plain EventHandler, as their interface
		/// methods have no arguments to carry.
		/// </summary>
		public event EventHandler ReadyStateChange;
		public event _DCWGraph3DEvents_CursorChangeEventHandler CursorChange;
		public event _DCWGraph3DEvents_RotateEventHandler Rotate;
		public event _DCWGraph3DEvents_PanEventHandler Pan;
		public event _DCWGraph3DEvents_ZoomEventHandler Zoom;
		public event _DCWGraph3DEvents_PlotAreaMouseUpEventHandler PlotAreaMouseUp;
		public event _DCWGraph3DEvents_PlotAreaMouseMoveEventHandler PlotAreaMouseMove;
		public event _DCWGraph3DEvents_PlotAreaMouseDownEventHandler PlotAreaMouseDown;
		public event _DCWGraph3DEvents_PlotMouseUpEventHandler PlotMouseUp;
		public event _DCWGraph3DEvents_PlotMouseMoveEventHandler PlotMouseMove;
		public event _DCWGraph3DEvents_PlotMouseDownEventHandler PlotMouseDown;
		/// <summary>
		/// The Event suffix on these six and on ClickEvent keeps them apart from the KeyUp,
		/// KeyPress, KeyDown, MouseDown, MouseUp, MouseMove and Click events this class inherits
		/// from Control.
		/// </summary>
		public event _DCWGraph3DEvents_KeyUpEventHandler KeyUpEvent;
		public event _DCWGraph3DEvents_KeyPressEventHandler KeyPressEvent;
		public event _DCWGraph3DEvents_KeyDownEventHandler KeyDownEvent;
		public event _DCWGraph3DEvents_MouseDownEventHandler MouseDownEvent;
		public event _DCWGraph3DEvents_MouseUpEventHandler MouseUpEvent;
		public event _DCWGraph3DEvents_MouseMoveEventHandler MouseMoveEvent;
		public event EventHandler DblClick;
		public event EventHandler ClickEvent;

		/// <summary>
		/// AxHost calls this once the component exists; the multicaster gets this control so it can
		/// reach the RaiseOn methods, and the interface type tells the cookie which connection
		/// point to advise.
		/// </summary>
		protected override void CreateSink()
		{
			cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxCWGraph3DEventMulticaster(this), typeof(CW3DGraphLib._DCWGraph3DEvents));
		}
		protected override void DetachSink()
		{
			// A repeated DetachSink, or one with no sink connected, does nothing; clearing the
			// field keeps a later call from disconnecting the same cookie twice.
			if (cookie != null)
			{
				cookie.Disconnect();
				cookie = null;
			}
		}
		/// <summary>
		/// With no handlers the ?. call does nothing, so the event object keeps the component's
		/// values and they go back unchanged. Several handlers run in the order they were added,
		/// each seeing what the one before it wrote.
		/// </summary>
		internal void RaiseOnReadyStateChange(object sender, EventArgs e)
		{
			ReadyStateChange?.Invoke(sender, e);
		}
		/// <summary>
		/// Example: a handler that rounds xPosition turns 1.2 into 1, and 1 is what the component
		/// reads back from its ref argument.
		/// </summary>
		internal void RaiseOnCursorChange(object sender, _DCWGraph3DEvents_CursorChangeEvent e)
		{
			CursorChange?.Invoke(sender, e);
		}
		internal void RaiseOnRotate(object sender, _DCWGraph3DEvents_RotateEvent e)
		{
			Rotate?.Invoke(sender, e);
		}
		internal void RaiseOnPan(object sender, _DCWGraph3DEvents_PanEvent e)
		{
			Pan?.Invoke(sender, e);
		}
		/// <summary>
		/// newDistance is an object, so a handler may store any type there; the tests store an
		/// array and get that same reference back.
		/// </summary>
		internal void RaiseOnZoom(object sender, _DCWGraph3DEvents_ZoomEvent e)
		{
			Zoom?.Invoke(sender, e);
		}
		internal void RaiseOnPlotAreaMouseUp(object sender, _DCWGraph3DEvents_PlotAreaMouseUpEvent e)
		{
			PlotAreaMouseUp?.Invoke(sender, e);
		}
		internal void RaiseOnPlotAreaMouseMove(object sender, _DCWGraph3DEvents_PlotAreaMouseMoveEvent e)
		{
			PlotAreaMouseMove?.Invoke(sender, e);
		}
		internal void RaiseOnPlotAreaMouseDown(object sender, _DCWGraph3DEvents_PlotAreaMouseDownEvent e)
		{
			PlotAreaMouseDown?.Invoke(sender, e);
		}
		internal void RaiseOnPlotMouseUp(object sender, _DCWGraph3DEvents_PlotMouseUpEvent e)
		{
			PlotMouseUp?.Invoke(sender, e);
		}
		internal void RaiseOnPlotMouseMove(object sender, _DCWGraph3DEvents_PlotMouseMoveEvent e)
		{
			PlotMouseMove?.Invoke(sender, e);
		}
		internal void RaiseOnPlotMouseDown(object sender, _DCWGraph3DEvents_PlotMouseDownEvent e)
		{
			PlotMouseDown?.Invoke(sender, e);
		}
		internal void RaiseOnKeyUpEvent(object sender, _DCWGraph3DEvents_KeyUpEvent e)
		{
			KeyUpEvent?.Invoke(sender, e);
		}
		/// <summary>
		/// keyAscii holds a character code: a handler that upper-cases it turns 'q', 113, into 'Q',
		/// 81.
		/// </summary>
		internal void RaiseOnKeyPressEvent(object sender, _DCWGraph3DEvents_KeyPressEvent e)
		{
			KeyPressEvent?.Invoke(sender, e);
		}
		internal void RaiseOnKeyDownEvent(object sender, _DCWGraph3DEvents_KeyDownEvent e)
		{
			KeyDownEvent?.Invoke(sender, e);
		}
		internal void RaiseOnMouseDownEvent(object sender, _DCWGraph3DEvents_MouseDownEvent e)
		{
			MouseDownEvent?.Invoke(sender, e);
		}
		internal void RaiseOnMouseUpEvent(object sender, _DCWGraph3DEvents_MouseUpEvent e)
		{
			MouseUpEvent?.Invoke(sender, e);
		}
		internal void RaiseOnMouseMoveEvent(object sender, _DCWGraph3DEvents_MouseMoveEvent e)
		{
			MouseMoveEvent?.Invoke(sender, e);
		}
		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			DblClick?.Invoke(sender, e);
		}
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			ClickEvent?.Invoke(sender, e);
		}
	}
}
