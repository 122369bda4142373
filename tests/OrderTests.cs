/*
 * Creates orders through the procedures and checks the stored rows with raw SQL via Query;
 * InvoiceTests reuses Query and CreateOrder. Parallel runs are disabled for the whole assembly
 * because all tests share one database, and stock figures or before-counts would change under
 * concurrent tests.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SELTEVIA.Data.Tests {
    using System;
    using System.Data;
    using System.Data.EntityClient;
    using System.Linq;
    using Xunit;

    public class OrderTests {
        // Reads rows of the SelsaRo database over the model's own connection: columns joined by '|', rows by ';'.
        internal static string Query(SelsaRo db, string sql) {
            // Opens the connection only if it is closed, since it may already be open.
            if (db.Connection.State != ConnectionState.Open) db.Connection.Open();
            // StoreConnection is the underlying database connection, so plain SQL runs directly
            // instead of going through the model.
            var command = ((EntityConnection)db.Connection).StoreConnection.CreateCommand();
            command.CommandText = sql;
            using (var reader = command.ExecuteReader()) {
                var rows = new System.Collections.Generic.List<string>();
                while (reader.Read()) rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue)));
                // Two rows give, for example, "1|20|42.50;3|5|66.00".
                return string.Join(";", rows);
            }
        }

        /// <summary>
        /// Lines are triples of product id, count and price. Casts throw if a price is not passed
        /// as a decimal (50.00m, not 50), and a length not divisible by three throws.
        /// </summary>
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
                // The procedure returns 1 for the added line.
                Assert.Equal(1, db.order_add_product(order, 1, 20, 42.50m));
                db.order_add_product(order, 3, 5, 66.00m);

                // %T keeps the seconds, so the stored date is compared to the second.
                Assert.Equal("2026-12-01 10:30:00|101|1|urgent", Query(db, "SELECT DATE_FORMAT(date_create, '%Y-%m-%d %T'), client_id, price_id, comment FROM fact WHERE fact_id = " + order));
                Assert.Equal("1|20|42.50;3|5|66.00", Query(db, "SELECT product_id, `count`, price FROM fact_product WHERE fact_id = " + order + " ORDER BY product_id"));
            }
        }

        static int Stock(SelsaRo db, int product) {
            // int.Parse throws on the empty string Query returns when the product does not exist.
            return int.Parse(Query(db, "SELECT quantity FROM product WHERE product_id = " + product));
        }

        static string Reserve(SelsaRo db, int order) {
            // Ordering by product id makes the string independent of row order.
            return string.Join(";", db.order_auto_reservation(order).OrderBy(r => r.product_id).Select(r => r.product_id + ":" + r.result_quantity));
        }

        [Fact]
        public void AutoReservationReservesEachLineFromStock() {
            using (var db = new SelsaRo()) {
                // Stock is read first because earlier tests have already consumed some.
                int stock1 = Stock(db, 1), stock2 = Stock(db, 2);
                int order = CreateOrder(db, DateTime.Now, 101, 1, 10, 42.50m, 2, 4, 120.00m);

                Assert.Equal("1:10;2:4", Reserve(db, order));
                Assert.Equal(stock1 - 10, Stock(db, 1));
                Assert.Equal(stock2 - 4, Stock(db, 2));
            }
        }

        [Fact]
        public void ReservationTakesAtMostTheFreeStockAndOnlyOnce() {
            using (var db = new SelsaRo()) {
                int stock4 = Stock(db, 4);
                // Asks for 10 more than the stock of product 4. The reservation takes all of it,
                // reports stock4, and leaves 0.
                int order = CreateOrder(db, DateTime.Now, 200, 4, stock4 + 10, 3350.00m, 1, 10, 42.50m);
                string reserved = "1:10;4:" + stock4;
                Assert.Equal(reserved, Reserve(db, order));
                Assert.Equal(0, Stock(db, 4));

                int stock1 = Stock(db, 1);
                // A second reservation reports the same quantities but leaves product 1's stock
                // unchanged.
                Assert.Equal(reserved, Reserve(db, order));
                Assert.Equal(stock1, Stock(db, 1));
            }
        }

        [Fact]
        public void OrderToLocalHandsTheOrderOverOnce() {
            using (var db = new SelsaRo()) {
                int order = CreateOrder(db, new DateTime(2026, 11, 20, 9, 0, 0), 200, 2, 1, 120.00m);
                // The first handover returns 1 and sets invoice_id to the order id and
                // invoice_date to the order date.
                Assert.Equal(1, db.order_to_local(order));
                string invoice = order + "|2026-11-20 09:00:00";
                string sql = "SELECT invoice_id, DATE_FORMAT(invoice_date, '%Y-%m-%d %T') FROM fact WHERE fact_id = " + order;
                Assert.Equal(invoice, Query(db, sql));

                // Repeating the handover returns 0 and leaves the invoice as it was; an unknown id
                // also returns 0.
                Assert.Equal(0, db.order_to_local(order));
                Assert.Equal(invoice, Query(db, sql));
                Assert.Equal(0, db.order_to_local(-1));
            }
        }

        [Fact]
        public void OrderDifCostListsOnlyLinesOffTheListPrice() {
            using (var db = new SelsaRo()) {
                // Only product 1 is listed, ordered at 50.00 against a list price of 42.50;
                // product 2 at 120.00 matches its list price.
                int order = CreateOrder(db, DateTime.Now, 102, 1, 3, 50.00m, 2, 4, 120.00m);

                var line = db.order_dif_cost(order).Single();
                // The markup is 17.65 = (50.00 − 42.50) / 42.50 × 100 = 17.647, rounded.
                Assert.Equal("Paracetamol 500 mg N20|Pharmstandard|3|50.00|42.50|1|17.65|Zdorovie pharmacy 2|Tula",
                    string.Join("|", line.Название, line.Фирма_производитель, line.Количество, line.Заказанная_цена,
                        line.Отпускная_цена, line.Код_товара, line.Процент_завышения, line.Клиент, line.Город));
            }
        }
    }
}
