/*
 * Checks the control's events by calling the multicaster through the component's event interface
 * and looking at what comes back. Handlers are added to the control, the interface methods are
 * called with local variables, and the assertions read the ref arguments afterwards or the lists
 * the handlers filled. ChangeAll gives each handled value a known change, so a result shows
 * whether it passed through a handler.
 */
using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace AxCW3DGraphLib.Tests
{
	// Each test plays the component's part: it calls the multicaster through the event interface.
	public class EventTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so handlers added in one test never fire in
		/// another.
		/// </summary>
		private readonly AxCWGraph3D graph = new AxCWGraph3D();
		private readonly CW3DGraphLib._DCWGraph3DEvents component;

		public EventTests()
		{
			component = new AxCWGraph3DEventMulticaster(graph);
		}

		// A handler that changes every field of the event: each result tells which value came in.
		private static void ChangeAll(object sender, object e)
		{
			foreach (FieldInfo field in e.GetType().GetFields())
			{
				object v = field.GetValue(e);
				// Object fields gain an "h" in front (3 becomes "h3"), short, int and double
				// fields are negated, and any other field is cast to bool and flipped, so an event
				// with another field type would throw here. -s is an int, so the cast keeps a
				// short field a short for SetValue.
				field.SetValue(e, field.FieldType == typeof(object) ? "h" + v : v is short s ? (short)-s : v is int i ? -i : v is double d ? -d : (object)!(bool)v);
			}
		}

		[Fact]
		public void CursorChangeHandsBackWhatTheHandlerSet()
		{
			graph.CursorChange += ChangeAll;
			int index = 1;
			double x = 1.5, y = 2.5, z = 3.5;
			bool tracking = true;
			component.CursorChange(ref index, ref x, ref y, ref z, ref tracking);
			// Each value comes back changed once: 1 to -1, 1.5 to -1.5, true to false; the boxed
			// types must match, so -1 is compared as an int.
			Assert.Equal(new object[] { -1, -1.5, -2.5, -3.5, false }, new object[] { index, x, y, z, tracking });
		}

		[Fact]
		public void RotatePanAndZoomHandBackValuesOfAnyType()
		{
			graph.Rotate += ChangeAll;
			graph.Pan += ChangeAll;
			object[] array = { 1.0 };
			graph.Zoom += (s, e) => e.newDistance = array;
			// The mix of boxed double and int shows the object arguments keep whatever type is
			// passed; "h" + 10.0 gives "h10".
			object latitude = 10.0, longitude = 20, x = 1.0, y = 2, z = 3, distance = 5.0;
			component.Rotate(ref latitude, ref longitude);
			component.Pan(ref x, ref y, ref z);
			component.Zoom(ref distance);
			Assert.Equal(new object[] { "h10", "h20", "h1", "h2", "h3" }, new object[] { latitude, longitude, x, y, z });
			// Assert.Same passes only if the handler's array itself, not a copy, reached the
			// caller.
			Assert.Same(array, distance);
		}

		// In these two, each of the three events changes every value once more on its way back.
		[Fact]
		public void PlotAreaMouseEventsCarryButtonShiftAndPointsBothWays()
		{
			graph.PlotAreaMouseDown += ChangeAll;
			graph.PlotAreaMouseMove += ChangeAll;
			graph.PlotAreaMouseUp += ChangeAll;
			short button = 1, shift = 2;
			object xNear = 3, yNear = 4, zNear = 5, xFar = 6, yFar = 7, zFar = 8;
			component.PlotAreaMouseDown(ref button, ref shift, ref xNear, ref yNear, ref zNear, ref xFar, ref yFar, ref zFar);
			component.PlotAreaMouseMove(ref button, ref shift, ref xNear, ref yNear, ref zNear, ref xFar, ref yFar, ref zFar);
			component.PlotAreaMouseUp(ref button, ref shift, ref xNear, ref yNear, ref zNear, ref xFar, ref yFar, ref zFar);
			// Three passes negate the shorts an odd number of times, so 1 ends as -1, while each
			// pass adds one "h", so 3 ends as "hhh3".
			Assert.Equal(new object[] { (short)-1, (short)-2, "hhh3", "hhh4", "hhh5", "hhh6", "hhh7", "hhh8" }, new object[] { button, shift, xNear, yNear, zNear, xFar, yFar, zFar });
		}

		[Fact]
		public void PlotMouseEventsCarryDataPointAndIndicesBothWays()
		{
			graph.PlotMouseDown += ChangeAll;
			graph.PlotMouseMove += ChangeAll;
			graph.PlotMouseUp += ChangeAll;
			short button = 1, shift = 2, plotIndex = 6;
			object xData = 3, yData = 4, zData = 5;
			int pointI = 7, pointJ = 8;
			component.PlotMouseDown(ref button, ref shift, ref xData, ref yData, ref zData, ref plotIndex, ref pointI, ref pointJ);
			component.PlotMouseMove(ref button, ref shift, ref xData, ref yData, ref zData, ref plotIndex, ref pointI, ref pointJ);
			component.PlotMouseUp(ref button, ref shift, ref xData, ref yData, ref zData, ref plotIndex, ref pointI, ref pointJ);
			// plotIndex, pointI and pointJ follow the same rule: 6 ends as -6, 7 as -7.
			Assert.Equal(new object[] { (short)-1, (short)-2, "hhh3", "hhh4", "hhh5", (short)-6, -7, -8 }, new object[] { button, shift, xData, yData, zData, plotIndex, pointI, pointJ });
		}

		[Fact]
		public void KeyEventsHandBackKeyCodeAndKeyAscii()
		{
			var shifts = new List<short>();
			// shift is passed by value, so it is recorded before ChangeAll runs; negating it
			// cannot reach the caller, and the list must hold 1 and 2 as sent.
			graph.KeyDownEvent += (s, e) => { shifts.Add(e.shift); ChangeAll(s, e); };
			graph.KeyUpEvent += (s, e) => { shifts.Add(e.shift); ChangeAll(s, e); };
			graph.KeyPressEvent += (s, e) => e.keyAscii = (short)char.ToUpper((char)e.keyAscii);
			short down = 65, up = 66, ascii = (short)'a';
			component.KeyDown(ref down, 1);
			component.KeyUp(ref up, 2);
			component.KeyPress(ref ascii);
			Assert.Equal(new short[] { 1, 2 }, shifts);
			// 'a' is 97 and comes back as 'A', 65.
			Assert.Equal(new short[] { -65, -66, (short)'A' }, new[] { down, up, ascii });
		}

		[Fact]
		public void MouseEventsCarryButtonShiftAndPositionToTheHandler()
		{
			var seen = new List<string>();
			graph.MouseDownEvent += (s, e) => seen.Add($"down {e.button} {e.shift} {e.x} {e.y}");
			graph.MouseMoveEvent += (s, e) => seen.Add($"move {e.button} {e.shift} {e.x} {e.y}");
			graph.MouseUpEvent += (s, e) => seen.Add($"up {e.button} {e.shift} {e.x} {e.y}");
			component.MouseDown(1, 2, 30, 40);
			component.MouseMove(0, 4, 50, 60);
			component.MouseUp(2, 0, 70, 80);
			// These arguments are passed by value, so only what the handlers saw can be checked.
			Assert.Equal(new[] { "down 1 2 30 40", "move 0 4 50 60", "up 2 0 70 80" }, seen);
		}

		[Fact]
		public void NotificationsReachTheirHandlersWithTheControlAsSender()
		{
			var seen = new List<string>();
			graph.ClickEvent += (s, e) => seen.Add(s == graph ? "click" : "");
			graph.DblClick += (s, e) => seen.Add(s == graph ? "dblclick" : "");
			graph.ReadyStateChange += (s, e) => seen.Add(s == graph ? "ready" : "");
			component.Click();
			component.DblClick();
			component.ReadyStateChange();
			Assert.Equal(new[] { "click", "dblclick", "ready" }, seen);
		}

		[Fact]
		public void EventsWithoutHandlersHandTheComponentsValuesBack()
		{
			int index = 1;
			double x = 1.5, y = 2.5, z = 3.5;
			bool tracking = true;
			component.CursorChange(ref index, ref x, ref y, ref z, ref tracking);
			// With no handler added, each ref argument keeps the value the component sent.
			Assert.Equal(new object[] { 1, 1.5, 2.5, 3.5, true }, new object[] { index, x, y, z, tracking });
		}
	}
}
