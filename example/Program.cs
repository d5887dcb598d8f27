/*
 * Runs four separate demonstrations of the referenced libraries and prints their results to the
 * console: type descriptions built from registered metadata, a virtual data source paged through a
 * custom provider, a local data source over an in-memory list, and the styling roles of the tab
 * control assembly. Each job builds its own objects, so none depends on another's state. The
 * virtual data job uses QueuedExecutionContext, whose queued callbacks run only when RunQueued is
 * called, and SquaresPageProvider, which computes the rows.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.DataSource;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Definitions;
using Infragistics.Win.Description;
using Infragistics.Win.UltraWinTabControl;

namespace Fensarix.Win.Example
{
	/// <summary>Runs the library's public jobs and prints what each computes.</summary>
	internal static class Program
	{
		private static void Main()
		{
			// No job shares objects with another, so the order of these calls changes only the
			// order of the printed sections.
			Program.Descriptions();
			Program.VirtualData();
			Program.LocalData();
			Program.TabStyling();
		}

		#region Descriptions

		private static void Descriptions()
		{
			TypeDescriptionContext context = new TypeDescriptionContext();
			LiveGridDescriptionMetadata.Register(context);
			DoughnutChartDescriptionModule.Register(context);

			// The explicit cast throws InvalidCastException if the name resolves to any other
			// description type.
			LiveGridDescription grid = (LiveGridDescription)context.CreateDescription("LiveGrid");
			grid.RowHeight = 28;
			grid.AutoGenerateColumns = true;

			Console.WriteLine("== Descriptions ==");
			Console.WriteLine("type: " + grid.Type);
			Console.WriteLine("set: " + string.Join(", ", grid.DirtyProperties));
			Dictionary<string, string> metadata = context.GetMetadata("LiveGrid");
			foreach (string key in new[] { "RowHeight", "AutoGenerateColumns", "CellBackground" })
			{
				// The Dictionary indexer throws KeyNotFoundException if one of the listed names
				// has no metadata entry.
				Console.WriteLine("metadata " + key + ": " + metadata[key]);
			}
			Console.WriteLine("RowSeparator registered: " + (context.GetMetadata("RowSeparator") != null));
			Console.WriteLine("DoughnutChart registered: " + (context.GetMetadata("DoughnutChart") != null));
		}

		#endregion // Descriptions

		#region VirtualData

		private static void VirtualData()
		{
			QueuedExecutionContext context = new QueuedExecutionContext();
			VirtualDataSource dataSource = new VirtualDataSource();
			dataSource.ExecutionContext = context;
			dataSource.PageSizeRequested = 25;
			dataSource.DataProvider = new SquaresPageProvider(1000);
			// With 25 rows a page, rows 100 through 119 all fall in page 4, since 100 / 25 and 119
			// / 25 both give 4 in integer division.
			dataSource.FirstVisibleIndexRequested = 100;
			dataSource.LastVisibleIndexRequested = 119;
			// Callbacks queued on the context wait until this call. The loop runs until the queue
			// is empty, so it also runs any callbacks that are queued while others are running.
			context.RunQueued();

			Console.WriteLine("== Virtual data source ==");
			Console.WriteLine("count: " + dataSource.ActualCount + ", not yet loaded: " + dataSource.GetUnrealizedCount());
			foreach (int index in new[] { 100, 110, 119 })
			{
				Console.WriteLine("row " + index + ": square " + dataSource.GetItemPropertyAtIndex(index, "Square"));
			}
			Console.WriteLine("row 900 loaded: " + !dataSource.IsPlaceholderItem(900));
		}

		#endregion // VirtualData

		#region LocalData

		private class City
		{
			public string Name { get; set; }
			public int Population { get; set; }
		}

		private static void LocalData()
		{
			LocalDataSource dataSource = new LocalDataSource();
			dataSource.PrimaryKey = new[] { "Name" };
			dataSource.ItemsSource = new List<City>
			{
				new City { Name = "Lisbon", Population = 545000 },
				new City { Name = "Porto", Population = 232000 },
				new City { Name = "Braga", Population = 193000 }
			};
			dataSource.Refresh();

			Console.WriteLine("== Local data source ==");
			Console.WriteLine("count: " + dataSource.ActualCount);
			Console.WriteLine("schema: " + string.Join(", ", dataSource.ActualSchema.PropertyNames));
			// Porto is the second city in the list given to ItemsSource, so its position there is
			// index 1.
			Console.WriteLine("Porto is row " + dataSource.IndexOfKey(new object[] { "Porto" }) +
				", population " + dataSource.GetItemPropertyAtIndex(1, "Population"));
		}

		#endregion // LocalData

		#region TabStyling

		private static void TabStyling()
		{
			WinTabAssemblyStyleInfo info = new WinTabAssemblyStyleInfo();

			Console.WriteLine("== Tab control styling ==");
			foreach (ComponentRoleDefinition component in info.GetComponents())
			{
				Console.WriteLine("component " + component.Name + " (" + component.ComponentType + "), roles: " +
					string.Join(", ", component.RelatedRoles));
			}
			foreach (UIRoleDefinition role in info.GetRoles())
			{
				Console.WriteLine("role " + role.Name);
			}
		}

		#endregion // TabStyling
	}
}
