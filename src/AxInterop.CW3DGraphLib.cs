/*
 * Turns callbacks from the 3D graph event interface into events raised on an AxCWGraph3D wrapper.
 * Each interface method packs its arguments into a matching event class below, passes the wrapper
 * as both sender and source to one of its Raise methods, and then copies the object's fields back
 * into any by-reference parameters. Handlers therefore receive one mutable object per callback,
 * and whatever they leave in its fields becomes the value the caller reads back. Callbacks with
 * only by-value parameters are notify-only, and the four without arguments pass a fresh
 * System.EventArgs.
 */
using System;
namespace AxCW3DGraphLib
{
	/// <summary>
	/// Carries one cursor change; the multicaster writes all five fields back into the caller's ref
	/// parameters once handlers finish.
	/// </summary>
	public class _DCWGraph3DEvents_CursorChangeEvent
	{
		public int cursorIndex;
		public double xPosition;
		public double yPosition;
		public double zPosition;
		public bool tracking;
		/// <summary>
		/// Copies each argument into the field of the same name without checks, so any range or
		/// meaning is whatever the caller supplied.
		/// </summary>
		public _DCWGraph3DEvents_CursorChangeEvent(int cursorIndex, double xPosition, double yPosition, double zPosition, bool tracking)
		{
			this.cursorIndex = cursorIndex;
			this.xPosition = xPosition;
			this.yPosition = yPosition;
			this.zPosition = zPosition;
			this.tracking = tracking;
		}
	}

	/// <summary>
	/// The latitude and longitude are typed object, so a handler can store any value here and that
	/// same reference is what the caller's ref parameter receives.
	/// </summary>
	public class _DCWGraph3DEvents_RotateEvent
	{
		public object newLatitude;
		public object newLongitude;
		public _DCWGraph3DEvents_RotateEvent(object newLatitude, object newLongitude)
		{
			this.newLatitude = newLatitude;
			this.newLongitude = newLongitude;
		}
	}

	/// <summary>
	/// Holds the three proposed centre coordinates; replacing a field swaps the object handed back
	/// for that axis only, and the other two go back as they came.
	/// </summary>
	public class _DCWGraph3DEvents_PanEvent
	{
		public object newXCenter;
		public object newYCenter;
		public object newZCenter;
		public _DCWGraph3DEvents_PanEvent(object newXCenter, object newYCenter, object newZCenter)
		{
			this.newXCenter = newXCenter;
			this.newYCenter = newYCenter;
			this.newZCenter = newZCenter;
		}
	}

	/// <summary>
	/// Holds a single object; a handler that assigns newDistance changes what the Zoom caller reads
	/// afterwards.
	/// </summary>
	public class _DCWGraph3DEvents_ZoomEvent
	{
		public object newDistance;
		public _DCWGraph3DEvents_ZoomEvent(object newDistance)
		{
			this.newDistance = newDistance;
		}
	}

	/// <summary>
	/// The plot-area mouse classes for up, move and down share one shape: button and shift plus a
	/// near triple and a far triple of objects.
	/// </summary>
	public class _DCWGraph3DEvents_PlotAreaMouseUpEvent
	{
		public short button;
		public short shift;
		/// <summary>
		/// The near and far coordinates stay as object, so code reading them must cast to whatever
		/// runtime type the sender supplied.
		/// </summary>
		public object xNear;
		public object yNear;
		public object zNear;
		public object xFar;
		public object yFar;
		public object zFar;
		public _DCWGraph3DEvents_PlotAreaMouseUpEvent(short button, short shift, object xNear, object yNear, object zNear, object xFar, object yFar, object zFar)
		{
			this.button = button;
			this.shift = shift;
			this.xNear = xNear;
			this.yNear = yNear;
			this.zNear = zNear;
			this.xFar = xFar;
			this.yFar = yFar;
			this.zFar = zFar;
		}
	}

	/// <summary>
	/// The plot mouse classes add plotIndex and the pointI/pointJ pair to the button, shift and
	/// data triple, and every one of these fields is copied back.
	/// </summary>
	public class _DCWGraph3DEvents_PlotMouseUpEvent
	{
		public short button;
		public short shift;
		public object xData;
		public object yData;
		public object zData;
		/// <summary>
		/// plotIndex is a short while pointI and pointJ are ints, matching the parameter types of
		/// the multicaster methods that fill them.
		/// </summary>
		public short plotIndex;
		public int pointI;
		public int pointJ;
		public _DCWGraph3DEvents_PlotMouseUpEvent(short button, short shift, object xData, object yData, object zData, short plotIndex, int pointI, int pointJ)
		{
			this.button = button;
			this.shift = shift;
			this.xData = xData;
			this.yData = yData;
			this.zData = zData;
			this.plotIndex = plotIndex;
			this.pointI = pointI;
			this.pointJ = pointJ;
		}
	}

	/// <summary>
	/// Same layout as the mouse-up class; it is kept separate so move handlers receive their own
	/// type.
	/// </summary>
	public class _DCWGraph3DEvents_PlotAreaMouseMoveEvent
	{
		public short button;
		public short shift;
		public object xNear;
		public object yNear;
		public object zNear;
		public object xFar;
		public object yFar;
		public object zFar;
		public _DCWGraph3DEvents_PlotAreaMouseMoveEvent(short button, short shift, object xNear, object yNear, object zNear, object xFar, object yFar, object zFar)
		{
			this.button = button;
			this.shift = shift;
			this.xNear = xNear;
			this.yNear = yNear;
			this.zNear = zNear;
			this.xFar = xFar;
			this.yFar = yFar;
			this.zFar = zFar;
		}
	}

	public class _DCWGraph3DEvents_PlotAreaMouseDownEvent
	{
		public short button;
		public short shift;
		public object xNear;
		public object yNear;
		public object zNear;
		public object xFar;
		public object yFar;
		public object zFar;
		public _DCWGraph3DEvents_PlotAreaMouseDownEvent(short button, short shift, object xNear, object yNear, object zNear, object xFar, object yFar, object zFar)
		{
			this.button = button;
			this.shift = shift;
			this.xNear = xNear;
			this.yNear = yNear;
			this.zNear = zNear;
			this.xFar = xFar;
			this.yFar = yFar;
			this.zFar = zFar;
		}
	}

	/// <summary>
	/// Same fields as the plot mouse-up class, used only by PlotMouseMove.
	/// </summary>
	public class _DCWGraph3DEvents_PlotMouseMoveEvent
	{
		public short button;
		public short shift;
		public object xData;
		public object yData;
		public object zData;
		public short plotIndex;
		public int pointI;
		public int pointJ;
		public _DCWGraph3DEvents_PlotMouseMoveEvent(short button, short shift, object xData, object yData, object zData, short plotIndex, int pointI, int pointJ)
		{
			this.button = button;
			this.shift = shift;
			this.xData = xData;
			this.yData = yData;
			this.zData = zData;
			this.plotIndex = plotIndex;
			this.pointI = pointI;
			this.pointJ = pointJ;
		}
	}

	public class _DCWGraph3DEvents_PlotMouseDownEvent
	{
		public short button;
		public short shift;
		public object xData;
		public object yData;
		public object zData;
		public short plotIndex;
		public int pointI;
		public int pointJ;
		public _DCWGraph3DEvents_PlotMouseDownEvent(short button, short shift, object xData, object yData, object zData, short plotIndex, int pointI, int pointJ)
		{
			this.button = button;
			this.shift = shift;
			this.xData = xData;
			this.yData = yData;
			this.zData = zData;
			this.plotIndex = plotIndex;
			this.pointI = pointI;
			this.pointJ = pointJ;
		}
	}

	/// <summary>
	/// shift is stored so handlers can read it, but only keyCode is written back, because KeyUp
	/// takes shift by value.
	/// </summary>
	public class _DCWGraph3DEvents_KeyUpEvent
	{
		public short keyCode;
		public short shift;
		public _DCWGraph3DEvents_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	public class _DCWGraph3DEvents_KeyDownEvent
	{
		public short keyCode;
		public short shift;
		public _DCWGraph3DEvents_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	/// <summary>
	/// Holds one character code as a short; KeyPress copies it back, so a handler can replace the
	/// character the caller sees.
	/// </summary>
	public class _DCWGraph3DEvents_KeyPressEvent
	{
		public short keyAscii;
		public _DCWGraph3DEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}

	/// <summary>
	/// The plain mouse classes for down, up and move hold int x and y and are never copied back,
	/// since their callbacks pass everything by value.
	/// </summary>
	public class _DCWGraph3DEvents_MouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DCWGraph3DEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class _DCWGraph3DEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DCWGraph3DEvents_MouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class _DCWGraph3DEvents_MouseMoveEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DCWGraph3DEvents_MouseMoveEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Routes each interface callback to one method on its parent, so each graph event lands on a
	/// single raising method.
	/// </summary>
	public class AxCWGraph3DEventMulticaster : CW3DGraphLib._DCWGraph3DEvents
	{
		/// <summary>
		/// Set once in the constructor and used by every callback; a null parent makes each
		/// callback throw NullReferenceException when it calls the Raise method.
		/// </summary>
		private AxCWGraph3D parent;

		public AxCWGraph3DEventMulticaster(AxCWGraph3D parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// Passes a new EventArgs with no data, so handlers learn only that the event happened.
		/// </summary>
		public virtual void ReadyStateChange()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnReadyStateChange(parent, e);
		}
		/// <summary>
		/// Handlers run first and the fields are read afterwards; copying before raising would send
		/// back the original values. Example: a handler that sets e.tracking to false makes the
		/// caller's tracking false on return.
		/// </summary>
		public virtual void CursorChange(ref int cursorIndex, ref double xPosition, ref double yPosition, ref double zPosition, ref bool tracking)
		{
			_DCWGraph3DEvents_CursorChangeEvent e = new _DCWGraph3DEvents_CursorChangeEvent(cursorIndex, xPosition, yPosition, zPosition, tracking);
			parent.RaiseOnCursorChange(parent, e);
			// Each assignment copies the value left in the event object back to the caller,
			// whether or not a handler changed it.
			cursorIndex = e.cursorIndex;
			xPosition = e.xPosition;
			yPosition = e.yPosition;
			zPosition = e.zPosition;
			tracking = e.tracking;
		}
		/// <summary>
		/// Works like CursorChange but with object fields, so a handler that assigns a new object
		/// to e.newLatitude makes newLatitude refer to that object afterwards.
		/// </summary>
		public virtual void Rotate(ref object newLatitude, ref object newLongitude)
		{
			_DCWGraph3DEvents_RotateEvent e = new _DCWGraph3DEvents_RotateEvent(newLatitude, newLongitude);
			parent.RaiseOnRotate(parent, e);
			newLatitude = e.newLatitude;
			newLongitude = e.newLongitude;
		}
		/// <summary>
		/// Same raise-then-copy order as Rotate, across three centre values.
		/// </summary>
		public virtual void Pan(ref object newXCenter, ref object newYCenter, ref object newZCenter)
		{
			_DCWGraph3DEvents_PanEvent e = new _DCWGraph3DEvents_PanEvent(newXCenter, newYCenter, newZCenter);
			parent.RaiseOnPan(parent, e);
			newXCenter = e.newXCenter;
			newYCenter = e.newYCenter;
			newZCenter = e.newZCenter;
		}
		/// <summary>
		/// One value in and possibly a different one out, once every handler has run.
		/// </summary>
		public virtual void Zoom(ref object newDistance)
		{
			_DCWGraph3DEvents_ZoomEvent e = new _DCWGraph3DEvents_ZoomEvent(newDistance);
			parent.RaiseOnZoom(parent, e);
			newDistance = e.newDistance;
		}
		/// <summary>
		/// All eight parameters are ref, so button and shift also return whatever the handlers
		/// leave in the event object, not only the coordinates.
		/// </summary>
		public virtual void PlotAreaMouseUp(ref short button, ref short shift, ref object xNear, ref object yNear, ref object zNear, ref object xFar, ref object yFar, ref object zFar)
		{
			_DCWGraph3DEvents_PlotAreaMouseUpEvent e = new _DCWGraph3DEvents_PlotAreaMouseUpEvent(button, shift, xNear, yNear, zNear, xFar, yFar, zFar);
			parent.RaiseOnPlotAreaMouseUp(parent, e);
			button = e.button;
			shift = e.shift;
			xNear = e.xNear;
			yNear = e.yNear;
			zNear = e.zNear;
			xFar = e.xFar;
			yFar = e.yFar;
			zFar = e.zFar;
		}
		/// <summary>
		/// Same round trip as PlotAreaMouseUp, raised through RaiseOnPlotAreaMouseMove.
		/// </summary>
		public virtual void PlotAreaMouseMove(ref short button, ref short shift, ref object xNear, ref object yNear, ref object zNear, ref object xFar, ref object yFar, ref object zFar)
		{
			_DCWGraph3DEvents_PlotAreaMouseMoveEvent e = new _DCWGraph3DEvents_PlotAreaMouseMoveEvent(button, shift, xNear, yNear, zNear, xFar, yFar, zFar);
			parent.RaiseOnPlotAreaMouseMove(parent, e);
			button = e.button;
			shift = e.shift;
			xNear = e.xNear;
			yNear = e.yNear;
			zNear = e.zNear;
			xFar = e.xFar;
			yFar = e.yFar;
			zFar = e.zFar;
		}
		/// <summary>
		/// Same round trip as PlotAreaMouseUp, raised through RaiseOnPlotAreaMouseDown.
		/// </summary>
		public virtual void PlotAreaMouseDown(ref short button, ref short shift, ref object xNear, ref object yNear, ref object zNear, ref object xFar, ref object yFar, ref object zFar)
		{
			_DCWGraph3DEvents_PlotAreaMouseDownEvent e = new _DCWGraph3DEvents_PlotAreaMouseDownEvent(button, shift, xNear, yNear, zNear, xFar, yFar, zFar);
			parent.RaiseOnPlotAreaMouseDown(parent, e);
			button = e.button;
			shift = e.shift;
			xNear = e.xNear;
			yNear = e.yNear;
			zNear = e.zNear;
			xFar = e.xFar;
			yFar = e.yFar;
			zFar = e.zFar;
		}
		/// <summary>
		/// Copies all eight fields back, including plotIndex and the point pair, so a handler can
		/// alter which point the caller sees as hit.
		/// </summary>
		public virtual void PlotMouseUp(ref short button, ref short shift, ref object xData, ref object yData, ref object zData, ref short plotIndex, ref int pointI, ref int pointJ)
		{
			_DCWGraph3DEvents_PlotMouseUpEvent e = new _DCWGraph3DEvents_PlotMouseUpEvent(button, shift, xData, yData, zData, plotIndex, pointI, pointJ);
			parent.RaiseOnPlotMouseUp(parent, e);
			button = e.button;
			shift = e.shift;
			xData = e.xData;
			yData = e.yData;
			zData = e.zData;
			plotIndex = e.plotIndex;
			pointI = e.pointI;
			pointJ = e.pointJ;
		}
		/// <summary>
		/// Same round trip as PlotMouseUp, raised through RaiseOnPlotMouseMove.
		/// </summary>
		public virtual void PlotMouseMove(ref short button, ref short shift, ref object xData, ref object yData, ref object zData, ref short plotIndex, ref int pointI, ref int pointJ)
		{
			_DCWGraph3DEvents_PlotMouseMoveEvent e = new _DCWGraph3DEvents_PlotMouseMoveEvent(button, shift, xData, yData, zData, plotIndex, pointI, pointJ);
			parent.RaiseOnPlotMouseMove(parent, e);
			button = e.button;
			shift = e.shift;
			xData = e.xData;
			yData = e.yData;
			zData = e.zData;
			plotIndex = e.plotIndex;
			pointI = e.pointI;
			pointJ = e.pointJ;
		}
		/// <summary>
		/// Same round trip as PlotMouseUp, raised through RaiseOnPlotMouseDown.
		/// </summary>
		public virtual void PlotMouseDown(ref short button, ref short shift, ref object xData, ref object yData, ref object zData, ref short plotIndex, ref int pointI, ref int pointJ)
		{
			_DCWGraph3DEvents_PlotMouseDownEvent e = new _DCWGraph3DEvents_PlotMouseDownEvent(button, shift, xData, yData, zData, plotIndex, pointI, pointJ);
			parent.RaiseOnPlotMouseDown(parent, e);
			button = e.button;
			shift = e.shift;
			xData = e.xData;
			yData = e.yData;
			zData = e.zData;
			plotIndex = e.plotIndex;
			pointI = e.pointI;
			pointJ = e.pointJ;
		}
		/// <summary>
		/// Only keyCode is ref, so a handler's change to e.shift is dropped. Example: a handler
		/// that sets e.keyCode to 0 leaves keyCode as 0 for the caller.
		/// </summary>
		public virtual void KeyUp(ref short keyCode, short shift)
		{
			_DCWGraph3DEvents_KeyUpEvent e = new _DCWGraph3DEvents_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			keyCode = e.keyCode;
		}
		/// <summary>
		/// The single ref parameter makes this a two-way exchange: the character code comes in,
		/// handlers may replace it, and the result goes back.
		/// </summary>
		public virtual void KeyPress(ref short keyAscii)
		{
			_DCWGraph3DEvents_KeyPressEvent e = new _DCWGraph3DEvents_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			keyAscii = e.keyAscii;
		}
		/// <summary>
		/// Mirrors KeyUp: keyCode returns to the caller, while shift stays a by-value input.
		/// </summary>
		public virtual void KeyDown(ref short keyCode, short shift)
		{
			_DCWGraph3DEvents_KeyDownEvent e = new _DCWGraph3DEvents_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			keyCode = e.keyCode;
		}
		/// <summary>
		/// All four parameters are by value, so the event object is thrown away after raising and
		/// handler edits reach no one.
		/// </summary>
		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DCWGraph3DEvents_MouseDownEvent e = new _DCWGraph3DEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}
		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			_DCWGraph3DEvents_MouseUpEvent e = new _DCWGraph3DEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}
		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			_DCWGraph3DEvents_MouseMoveEvent e = new _DCWGraph3DEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}
		/// <summary>
		/// Like Click, carries no data; only the Raise method called differs.
		/// </summary>
		public virtual void DblClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDblClick(parent, e);
		}
		public virtual void Click()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}
	}
}
