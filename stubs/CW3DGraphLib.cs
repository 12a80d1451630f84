// Stand-in for the component's interop assembly, which needs COM and the registered control:
// only its event interface. On Windows the real interop assembly replaces this project.
namespace CW3DGraphLib
{
	/// <summary>
	/// Unlike the interface the type library importer generates, this one has no Guid,
	/// InterfaceType or DispId attributes, so it carries none of the component's COM identity.
	/// </summary>
	public interface _DCWGraph3DEvents
	{
		void ReadyStateChange();
		void CursorChange(ref int cursorIndex, ref double xPosition, ref double yPosition, ref double zPosition, ref bool tracking);
		void Rotate(ref object newLatitude, ref object newLongitude);
		void Pan(ref object newXCenter, ref object newYCenter, ref object newZCenter);
		void Zoom(ref object newDistance);
		void PlotAreaMouseUp(ref short button, ref short shift, ref object xNear, ref object yNear, ref object zNear, ref object xFar, ref object yFar, ref object zFar);
		void PlotAreaMouseMove(ref short button, ref short shift, ref object xNear, ref object yNear, ref object zNear, ref object xFar, ref object yFar, ref object zFar);
		void PlotAreaMouseDown(ref short button, ref short shift, ref object xNear, ref object yNear, ref object zNear, ref object xFar, ref object yFar, ref object zFar);
		void PlotMouseUp(ref short button, ref short shift, ref object xData, ref object yData, ref object zData, ref short plotIndex, ref int pointI, ref int pointJ);
		void PlotMouseMove(ref short button, ref short shift, ref object xData, ref object yData, ref object zData, ref short plotIndex, ref int pointI, ref int pointJ);
		void PlotMouseDown(ref short button, ref short shift, ref object xData, ref object yData, ref object zData, ref short plotIndex, ref int pointI, ref int pointJ);
		void KeyUp(ref short keyCode, short shift);
		void KeyPress(ref short keyAscii);
		void KeyDown(ref short keyCode, short shift);
		void MouseDown(short button, short shift, int x, int y);
		void MouseUp(short button, short shift, int x, int y);
		void MouseMove(short button, short shift, int x, int y);
		void DblClick();
		void Click();
	}
}
