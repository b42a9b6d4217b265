// Stand-in for the maker's control library (Infoking.Common.Windows.Control), which can't be had:
// plain Windows Forms controls with only the members that the form uses.
using System.Drawing;
using System.Windows.Forms;

namespace Infoking.Common.Windows.Control
{
	public class IKPanel : Panel
	{
	}

	public class IKTextBox : TextBox
	{
	}

	public class IKDateTimePicker : DateTimePicker
	{
	}

	/// <summary>
	/// Draws its own text, as TextAlign places it: Mono's Label draws none where the font is
	/// taller than the label.
	/// </summary>
	public class IKLabel : Label
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor, IKButton.Placement(this.TextAlign));
		}
	}

	/// <summary>
	/// Draws its text over the button's face, as TextAlign places it: Mono's Button draws none
	/// where the font is taller than the button.
	/// </summary>
	public class IKButton : Button
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor, Placement(this.TextAlign));
		}

		internal static TextFormatFlags Placement(ContentAlignment align)
		{
			TextFormatFlags flags = TextFormatFlags.SingleLine;
			if((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
			{
				flags |= TextFormatFlags.Right;
			}
			else if((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
			{
				flags |= TextFormatFlags.HorizontalCenter;
			}
			if((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
			{
				flags |= TextFormatFlags.VerticalCenter;
			}
			else if((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
			{
				flags |= TextFormatFlags.Bottom;
			}
			return flags;
		}
	}
}
