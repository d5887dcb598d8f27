using System;
using System.Collections.Generic;
using Infragistics.Win.Description;

namespace Fensarix.Win.Example
{
	/// <summary>Runs the library's public jobs and prints what each computes.</summary>
	internal static class Program
	{
		private static void Main()
		{
			Program.Descriptions();
		}

		#region Descriptions

		private static void Descriptions()
		{
			TypeDescriptionContext context = new TypeDescriptionContext();
			LiveGridDescriptionMetadata.Register(context);
			DoughnutChartDescriptionModule.Register(context);

			LiveGridDescription grid = (LiveGridDescription)context.CreateDescription("LiveGrid");
			grid.RowHeight = 28;
			grid.AutoGenerateColumns = true;

			Console.WriteLine("== Descriptions ==");
			Console.WriteLine("type: " + grid.Type);
			Console.WriteLine("set: " + string.Join(", ", grid.DirtyProperties));
			Dictionary<string, string> metadata = context.GetMetadata("LiveGrid");
			foreach (string key in new[] { "RowHeight", "AutoGenerateColumns", "CellBackground" })
			{
				Console.WriteLine("metadata " + key + ": " + metadata[key]);
			}
			Console.WriteLine("RowSeparator registered: " + (context.GetMetadata("RowSeparator") != null));
			Console.WriteLine("DoughnutChart registered: " + (context.GetMetadata("DoughnutChart") != null));
		}

		#endregion // Descriptions
	}
}
