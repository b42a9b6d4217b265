/*
 * These xUnit tests drive the sale product discount search form through its named controls. Each
 * test builds a form with Open, fills criteria boxes or ticks date pickers, then clicks 查询 through
 * Search. Search reads the grid's DataTable and turns each row into a "product/customer" pair.
 * Disposing the form at the end of each using block keeps tests independent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvtaDor.BizPeri.Client.WinUI.Tests
{
	public class FrmSaleProductDiscountSearchTests
	{
		private static FrmSaleProductDiscountSearch Open()
		{
			FrmSaleProductDiscountSearch form = new FrmSaleProductDiscountSearch();
			form.Show();
			// Pumps pending window messages so the newly shown form is settled before a test reads
			// or sets its controls.
			Application.DoEvents();
			return form;
		}

		private static T Find<T>(Form form, string name) where T : Control
		{
			// Searches nested containers too. A missing name throws on index 0, and a control of
			// another type fails the cast.
			return (T)form.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Clicks 查询 and names the lines in the grid by product and customer.
		/// </summary>
		private static string[] Search(Form form)
		{
			Find<Button>(form, "btnSearch").PerformClick();
			DataTable lines = (DataTable)Find<DataGrid>(form, "dgProduct").DataSource;
			Assert.Equal("SaleProductDiscount", lines.TableName);
			// A row with ProductNo P001 and CustomerNo C003 becomes "P001/C003".
			return lines.Rows.Cast<DataRow>().Select(line => line["ProductNo"] + "/" + line["CustomerNo"]).ToArray();
		}

		[Fact]
		public void StartShowsHeaderCriteriaAndGrid()
		{
			using(FrmSaleProductDiscountSearch form = Open())
			{
				Assert.Equal("销售产品折扣查询", Find<Label>(form, "ikGradualLabel1").Text);
				Assert.Equal(11, Find<DataGrid>(form, "dgProduct").TableStyles[0].GridColumnStyles.Count);
				Assert.Equal("查　询", Find<Button>(form, "btnSearch").Text);
				Assert.Equal("清　空", Find<Button>(form, "btnEmpty").Text);
			}
		}

		[Fact]
		public void SearchShowsTheLinesThatMeetEveryCriterion()
		{
			using(FrmSaleProductDiscountSearch form = Open())
			{
				// Empty criteria show all six lines. Each filled criterion narrows them, and only
				// P001/C003 meets all five.
				Assert.Equal(6, Search(form).Length);
				Find<Control>(form, "tbCustomerNo1").Text = "C002";
				Find<Control>(form, "tbCustomerNo2").Text = "C003";
				Find<Control>(form, "txtProductName1").Text = "办公椅";
				Find<Control>(form, "txtProductName2").Text = "办公椅";
				Find<Control>(form, "txtDiscount").Text = "90";
				Assert.Equal(new[] { "P001/C003" }, Search(form));
			}
		}

		[Fact]
		public void RangeIncludesBothEndsAndAnEmptyEndIsOpen()
		{
			using(FrmSaleProductDiscountSearch form = Open())
			{
				Find<Control>(form, "tbProductNo1").Text = "P002";
				// The trailing space still lets P003 lines in, as the expected result shows.
				Find<Control>(form, "tbProductNo2").Text = "P003 ";
				Assert.Equal(new[] { "P002/C001", "P003/C002", "P002/C004" }, Search(form));
				Find<Control>(form, "tbProductNo1").Text = "";
				Find<Control>(form, "tbProductNo2").Text = "";
				// Only an upper customer-name bound is set, so the range is open below.
				Find<Control>(form, "txtCustomerName2").Text = "华东商贸";
				Assert.Equal(new[] { "P001/C001", "P002/C001", "P001/C003", "P004/C003" }, Search(form));
			}
		}

		[Fact]
		public void SaleDateCountsOnlyWhenTickedAndTakesTheWholeEndDay()
		{
			using(FrmSaleProductDiscountSearch form = Open())
			{
				DateTimePicker start = Find<DateTimePicker>(form, "dtStart");
				DateTimePicker end = Find<DateTimePicker>(form, "dtEnd");
				start.Value = new DateTime(2026, 3, 10, 12, 0, 0);
				end.Value = new DateTime(2026, 3, 15, 9, 0, 0);
				// Unticked pickers are ignored whatever their values. Once ticked, the range runs
				// from the 10th through the whole of the 15th, despite the 9:00 end time.
				start.Checked = false;
				end.Checked = false;
				Assert.Equal(6, Search(form).Length);
				start.Checked = true;
				end.Checked = true;
				Assert.Equal(new[] { "P001/C003", "P004/C003" }, Search(form));
			}
		}

		[Fact]
		public void DiscountBoundIsStrict()
		{
			using(FrmSaleProductDiscountSearch form = Open())
			{
				Find<Control>(form, "txtDiscount").Text = "80";
				// With a bound of 80, only P004/C003 remains.
				Assert.Equal(new[] { "P004/C003" }, Search(form));
			}
		}

		[Fact]
		public void DiscountThatIsNoNumberIsRefusedAndTheGridStays()
		{
			using(FrmSaleProductDiscountSearch form = Open())
			using(Timer closer = new Timer())
			{
				Search(form);
				DataGrid grid = Find<DataGrid>(form, "dgProduct");
				object shown = grid.DataSource;
				List<string> messages = new List<string>();
				// The refusal is a modal box that would block PerformClick. The timer ticks inside
				// its message loop, records the caption of every form other than the search form,
				// and closes it.
				closer.Interval = 200;
				closer.Tick += delegate
				{
					foreach(Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
					{
						messages.Add(box.Text);
						box.Close();
					}
				};
				closer.Start();
				Control discount = Find<Control>(form, "txtDiscount");
				discount.Text = "x9";
				Find<Button>(form, "btnSearch").PerformClick();
				// A refused search shows at least one box, keeps the earlier DataSource and moves
				// focus to the discount box.
				Assert.NotEmpty(messages);
				Assert.Same(shown, grid.DataSource);
				Assert.Same(discount, form.ActiveControl);
			}
		}

		[Fact]
		public void ClearEmptiesTheCriteriaAndKeepsTheRows()
		{
			using(FrmSaleProductDiscountSearch form = Open())
			{
				string[] boxes = { "tbCustomerNo1", "tbCustomerNo2", "txtCustomerName1", "txtCustomerName2", "tbProductNo1", "tbProductNo2", "txtProductName1", "txtProductName2", "txtDiscount" };
				foreach(string box in boxes)
				{
					// Filling every box and ticking both pickers shows that clearing resets each
					// criterion. The grid's rows are kept.
					Find<Control>(form, box).Text = "9";
				}
				Find<DateTimePicker>(form, "dtStart").Checked = true;
				Find<DateTimePicker>(form, "dtEnd").Checked = true;
				Search(form);
				DataGrid grid = Find<DataGrid>(form, "dgProduct");
				object shown = grid.DataSource;
				Find<Button>(form, "btnEmpty").PerformClick();
				Assert.All(boxes, box => Assert.Equal("", Find<Control>(form, box).Text));
				Assert.False(Find<DateTimePicker>(form, "dtStart").Checked);
				Assert.False(Find<DateTimePicker>(form, "dtEnd").Checked);
				Assert.Same(shown, grid.DataSource);
			}
		}
	}
}
