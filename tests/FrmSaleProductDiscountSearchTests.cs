using System.Windows.Forms;
using Xunit;

namespace EvtaDor.BizPeri.Client.WinUI.Tests
{
	public class FrmSaleProductDiscountSearchTests
	{
		private static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		[Fact]
		public void StartShowsHeaderCriteriaAndGrid()
		{
			using(FrmSaleProductDiscountSearch form = new FrmSaleProductDiscountSearch())
			{
				form.Show();
				Application.DoEvents();
				Assert.Equal("销售产品折扣查询", Find<Label>(form, "ikGradualLabel1").Text);
				Assert.Equal(11, Find<DataGrid>(form, "dgProduct").TableStyles[0].GridColumnStyles.Count);
				Assert.Equal("查　询", Find<Button>(form, "btnSearch").Text);
				Assert.Equal("清　空", Find<Button>(form, "btnEmpty").Text);
			}
		}
	}
}
