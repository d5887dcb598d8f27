/*
 * Tests the data source that reads rows straight from an in-memory list. It covers count, schema
 * and key lookups, property types inferred from the item type, lists of mixed item types, and the
 * response to a reset items source and to insert and clear notifications. Tests with a queued
 * execution context must call RunQueued before the source has read anything; the others call
 * Refresh to read at once.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.DataSource;
using Infragistics.Win.DataVisualization.DataSource;
using Xunit;

namespace Fensarix.Win.Tests.DataSource
{
	public class LocalDataSourceTests
	{
		/// <summary>
		/// Has one property per schema type checked below, including a nullable date and a property
		/// of a class type.
		/// </summary>
		private class Order
		{
			public int Number { get; set; }
			public decimal Total { get; set; }
			public DateTime? Shipped { get; set; }
			public bool Paid { get; set; }
			public Customer Customer { get; set; }
		}

		private readonly List<Customer> _customers = new List<Customer>
		{
			new Customer { Id = 7, Name = "Ada" },
			new Customer { Id = 8, Name = "Brian" },
			new Customer { Id = 9, Name = "Chen" }
		};

		[Fact]
		public void ServesTheRowsOfItsItemsSourceAndHearsOfInserts()
		{
			QueuedExecutionContext context = new QueuedExecutionContext();
			RecordingUpdateNotifier notifier = new RecordingUpdateNotifier();
			LocalDataSource dataSource = new LocalDataSource();
			dataSource.UpdateNotifier = notifier;
			dataSource.ExecutionContext = context;
			dataSource.PrimaryKey = new[] { "Id" };
			dataSource.ItemsSource = this._customers;
			// Setting ItemsSource with an execution context only queues the read, so the asserts
			// follow RunQueued.
			context.RunQueued();

			Assert.Equal(3, dataSource.ActualCount);
			Assert.Equal(new[] { "Id", "Name" }, dataSource.ActualSchema.PropertyNames);
			Assert.Equal(new[] { "Id" }, dataSource.ActualPrimaryKey);
			Assert.Equal("Brian", dataSource.GetItemPropertyAtIndex(1, "Name"));
			Assert.Equal("Chen", dataSource.GetItemProperty(this._customers[2], "Name"));
			// The key array is matched against the PrimaryKey values, and Id 9 sits at index 2.
			Assert.Equal(2, dataSource.IndexOfKey(new object[] { 9 }));
			Assert.Equal(1, dataSource.IndexOfItem(this._customers[1]));

			Customer dora = new Customer { Id = 10, Name = "Dora" };
			// The list changes first and the data source is told afterwards. It then raises its
			// count and forwards the insert, with the same index, to the update notifier.
			this._customers.Insert(1, dora);
			dataSource.NotifyInsertItem(1, dora);

			Assert.Equal(4, dataSource.ActualCount);
			Assert.Same(dora, dataSource.GetItemAtIndex(1));
			Assert.Equal(new[] { "insert 1" }, notifier.Calls);
		}

		[Fact]
		public void SchemaHoldsEachPropertysTypeFromTheItemsType()
		{
			LocalDataSource dataSource = new LocalDataSource();
			// An empty array still yields a schema, because the types come from the element type
			// rather than from any item.
			dataSource.ItemsSource = new Order[0];
			dataSource.Refresh();

			Assert.Equal(DataSourceSchemaPropertyType.IntValue, dataSource.ResolveSchemaPropertyType("Number"));
			Assert.Equal(DataSourceSchemaPropertyType.DecimalValue, dataSource.ResolveSchemaPropertyType("Total"));
			Assert.Equal(DataSourceSchemaPropertyType.DateTimeValue, dataSource.ResolveSchemaPropertyType("Shipped"));
			Assert.Equal(DataSourceSchemaPropertyType.BooleanValue, dataSource.ResolveSchemaPropertyType("Paid"));
			Assert.Equal(DataSourceSchemaPropertyType.ObjectValue, dataSource.ResolveSchemaPropertyType("Customer"));
		}

		[Fact]
		public void IndexOfKeyWithNoPrimaryKeyAnswersMinusOne()
		{
			LocalDataSource dataSource = new LocalDataSource();
			dataSource.ItemsSource = this._customers;
			dataSource.Refresh();

			// Without a PrimaryKey, ActualPrimaryKey is null and every key lookup answers -1.
			Assert.Null(dataSource.ActualPrimaryKey);
			Assert.Equal(-1, dataSource.IndexOfKey(new object[] { 7 }));
		}

		[Fact]
		public void ListOfPlainObjectsReadsEachItemsOwnProperties()
		{
			LocalDataSource dataSource = new LocalDataSource();
			dataSource.PrimaryKey = new[] { "Id" };
			// Each item's properties are read from the item itself. The anonymous object gives its
			// Name, and the Order, which has no Name, gives null.
			dataSource.ItemsSource = new List<object> { this._customers[0], new { Id = 11, Name = "Zoe" }, new Order { Number = 3 } };
			dataSource.Refresh();

			Assert.Equal("Zoe", dataSource.GetItemPropertyAtIndex(1, "Name"));
			Assert.Null(dataSource.GetItemPropertyAtIndex(2, "Name"));
			Assert.Equal(1, dataSource.IndexOfKey(new object[] { 11 }));
		}

		[Fact]
		public void ResetItemsSourceEmptiesIt()
		{
			LocalDataSource dataSource = new LocalDataSource();
			dataSource.ItemsSource = this._customers;
			dataSource.Refresh();

			// ResetItemsSource takes effect on the next Refresh, leaving no rows and no schema.
			dataSource.ResetItemsSource();
			dataSource.Refresh();

			Assert.Equal(0, dataSource.ActualCount);
			Assert.Null(dataSource.ActualSchema);
		}

		[Fact]
		public void ClearedListIsReadAgainAndRaisesSchemaChanged()
		{
			QueuedExecutionContext context = new QueuedExecutionContext();
			LocalDataSource dataSource = new LocalDataSource();
			dataSource.ExecutionContext = context;
			dataSource.ItemsSource = this._customers;
			context.RunQueued();
			List<int> counts = new List<int>();
			// Subscribed after the first read, so only the read caused by the clear is counted.
			dataSource.SchemaChanged += (sender, args) => counts.Add(args.Count);

			this._customers.RemoveAt(0);
			// The row is removed without a remove notification. The clear that follows makes the
			// source read the list again and find 2 rows.
			dataSource.NotifyClearItems();
			context.RunQueued();

			Assert.Equal(2, dataSource.ActualCount);
			Assert.Equal(new[] { 2 }, counts);
		}
	}
}
