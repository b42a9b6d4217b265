// Stand-in for the maker's control library (Infoking.BizPeri.Windows.Control), which can't be had:
// plain Windows Forms controls with only the members that the form uses. The grid's toolbar and
// the text button's lookup button are not rebuilt: the form handles neither.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infoking.BizPeri.Windows.Control
{
	/// <summary>
	/// A text box in a user control; Text and ReadOnly are the text box's.
	/// </summary>
	public class IKTextButton : UserControl
	{
		private TextBox textBox = new TextBox();

		public IKTextButton()
		{
			this.textBox.Dock = DockStyle.Fill;
			this.Controls.Add(this.textBox);
		}

		public override string Text
		{
			get { return this.textBox.Text; }
			set { this.textBox.Text = value; }
		}

		public bool ReadOnly
		{
			get { return this.textBox.ReadOnly; }
			set { this.textBox.ReadOnly = value; }
		}
	}

	/// <summary>
	/// A label on a left-to-right gradient from StartColor to EndColor, or to BackColor where
	/// EndColor is Empty.
	/// </summary>
	public class IKGradualLabel : Label
	{
		public IKGradualLabel(IContainer container)
		{
			container.Add(this);
		}

		public Color StartColor { get; set; }

		public Color EndColor { get; set; }

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Color end = this.EndColor.IsEmpty ? this.BackColor : this.EndColor;
			using(LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, this.StartColor, end, LinearGradientMode.Horizontal))
			{
				e.Graphics.FillRectangle(brush, this.ClientRectangle);
			}
		}
	}

	/// <summary>
	/// A DataGrid; the toolbar's settings are kept as plain properties.
	/// </summary>
	public class IKExtendGrid : DataGrid
	{
		public int CurrentPage { get; set; }
		public int DataSourceCount { get; set; }
		public string DataTableStyleName { get; set; }
		public int RecordCount { get; set; }
		public int RowBeginIndex { get; set; }
		public bool RowHeaderCheck { get; set; }
		public bool ShowRowIndex { get; set; }
		public bool SupportPage { get; set; }

		public bool EnableCopy { get; set; }
		public bool EnableExcel { get; set; }
		public bool EnableFirst { get; set; }
		public bool EnableFirstPage { get; set; }
		public bool EnableLast { get; set; }
		public bool EnableLastPage { get; set; }
		public bool EnableNext { get; set; }
		public bool EnableNextPage { get; set; }
		public bool EnablePaste { get; set; }
		public bool EnablePreview { get; set; }
		public bool EnablePrevious { get; set; }
		public bool EnablePrevPage { get; set; }
		public bool EnablePrint { get; set; }
		public bool EnableQuery { get; set; }
		public bool EnableRefresh { get; set; }
		public bool EnableSort { get; set; }

		public bool VisibleCopy { get; set; }
		public bool VisibleExcel { get; set; }
		public bool VisibleFirst { get; set; }
		public bool VisibleFirstPage { get; set; }
		public bool VisibleLast { get; set; }
		public bool VisibleLastPage { get; set; }
		public bool VisibleNext { get; set; }
		public bool VisibleNextPage { get; set; }
		public bool VisiblePaste { get; set; }
		public bool VisiblePreview { get; set; }
		public bool VisiblePrevious { get; set; }
		public bool VisiblePrevPage { get; set; }
		public bool VisiblePrint { get; set; }
		public bool VisibleQuery { get; set; }
		public bool VisibleRefresh { get; set; }
		public bool VisibleSeparatorAfterLast { get; set; }
		public bool VisibleSeparatorAfterPreview { get; set; }
		public bool VisibleSeparatorAfterRefresh { get; set; }
		public bool VisibleSeparatorAfterSort { get; set; }
		public bool VisibleSort { get; set; }
	}
}
