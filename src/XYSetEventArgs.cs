/*
 * Carries two coordinate pairs in an event, a set X/Y and a mouse X/Y, both filled by the
 * constructor and each readable and writable through its own property.
 */
using System;

namespace TP_L
{
	public class XYSetEventArgs:EventArgs
	{
		private int setX;
		private int	setY;
		private int mouseX;
		private int mouseY;

		public int MouseX
		{
			get {return mouseX;}
			set {mouseX = value;}
		}

		public int MouseY
		{
			get {return mouseY;}
			set {mouseY = value;}
		}

		public int SetX
		{
			get {return setX;}
			set {setX = value;}
		}

		public int SetY
		{
			get {return setY;}
			set {setY = value;}
		}

		/// <summary>
		/// コンストラクター
		/// </summary>
		public XYSetEventArgs(int inX, int inY, int inMouseX, int inMouseY)
		{
			setX = inX;
			setY = inY;
			mouseX = inMouseX;
			mouseY = inMouseY;
		}
	}
}
