using System;
using AxCW3DGraphLib;

namespace Example
{
	// Uses AxCWGraph3D as a caller would. Mono cannot host the component, so this program plays
	// its part and sends the events through a multicaster for the control.
	public static class Program
	{
		public static void Main()
		{
			AxCWGraph3D graph = new AxCWGraph3D();
			graph.CursorChange += (sender, e) =>
			{
				Console.WriteLine("Handler saw cursor {0} at x {1}; rounds it", e.cursorIndex, e.xPosition);
				e.xPosition = Math.Round(e.xPosition);
			};
			graph.Zoom += (sender, e) =>
			{
				Console.WriteLine("Handler saw zoom {0}; holds it at 10", e.newDistance);
				e.newDistance = Math.Min((double)e.newDistance, 10.0);
			};
			graph.KeyPressEvent += (sender, e) =>
			{
				Console.WriteLine("Handler saw key {0}; makes it upper case", (char)e.keyAscii);
				e.keyAscii = (short)char.ToUpper((char)e.keyAscii);
			};

			CW3DGraphLib._DCWGraph3DEvents component = new AxCWGraph3DEventMulticaster(graph);
			int index = 0;
			double x = 1.2, y = 3.7, z = 0.4;
			bool tracking = true;
			component.CursorChange(ref index, ref x, ref y, ref z, ref tracking);
			Console.WriteLine("Component got x {0}", x);
			object distance = 25.0;
			component.Zoom(ref distance);
			Console.WriteLine("Component got zoom {0}", distance);
			short keyAscii = (short)'q';
			component.KeyPress(ref keyAscii);
			Console.WriteLine("Component got key {0}", (char)keyAscii);
		}
	}
}
