namespace SELTEVIA.Data.Tests {
    using System;
    using System.Data;
    using System.Data.EntityClient;
    using System.Linq;
    using Xunit;

    public class OrderTests {
        // Reads rows of the SelsaRo database over the model's own connection: columns joined by '|', rows by ';'.
        internal static string Query(SelsaRo db, string sql) {
            if (db.Connection.State != ConnectionState.Open) db.Connection.Open();
            var command = ((EntityConnection)db.Connection).StoreConnection.CreateCommand();
            command.CommandText = sql;
            using (var reader = command.ExecuteReader()) {
                var rows = new System.Collections.Generic.List<string>();
                while (reader.Read()) rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue)));
                return string.Join(";", rows);
            }
        }

        internal static int CreateOrder(SelsaRo db, DateTime date, decimal client, params object[] lines) {
            int order = db.order_create(date, client, 1, "test order").Single().Value;
            for (int i = 0; i < lines.Length; i += 3) db.order_add_product(order, (int)lines[i], (int)lines[i + 1], (decimal)lines[i + 2]);
            return order;
        }

        [Fact]
        public void OrderCreateAndAddProductStoreTheOrder() {
            using (var db = new SelsaRo()) {
                int order = db.order_create(new DateTime(2026, 12, 1, 10, 30, 0), 101, 1, "urgent").Single().Value;
                Assert.True(order > 0);
                Assert.Equal(1, db.order_add_product(order, 1, 20, 42.50m));
                db.order_add_product(order, 3, 5, 66.00m);

                Assert.Equal("2026-12-01 10:30:00|101|1|urgent", Query(db, "SELECT DATE_FORMAT(date_create, '%Y-%m-%d %T'), client_id, price_id, comment FROM fact WHERE fact_id = " + order));
                Assert.Equal("1|20|42.50;3|5|66.00", Query(db, "SELECT product_id, `count`, price FROM fact_product WHERE fact_id = " + order + " ORDER BY product_id"));
            }
        }
    }
}
