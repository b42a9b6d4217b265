/*
 * Starts the sale product discount search form on a single-threaded apartment message loop.
 */
using System;
using System.Windows.Forms;

namespace EvtaDor.BizPeri.Client.WinUI
{
	/// <summary>
	/// 程序入口
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.Run(new FrmSaleProductDiscountSearch());
		}
	}
}
