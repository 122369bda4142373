/*
 * Tests get_invoice and get_invoice_count against orders that Invoiced builds with
 * OrderTests.CreateOrder, then reserves and hands over. The database keeps rows between tests, so
 * the tests compare counts with a value read beforehand or filter by order id.
 */
namespace SELTEVIA.Data.Tests {
    using System;
    using System.Linq;
    using Xunit;

    public class InvoiceTests {
        // An order of two products, reserved and handed over, so that the local side has issued its invoice.
        static int Invoiced(SelsaRo db, DateTime date, decimal client) {
            int order = OrderTests.CreateOrder(db, date, client, 1, 3, 50.00m, 2, 1, 120.00m);
            // ToList reads every reservation row before the handover is called.
            db.order_auto_reservation(order).ToList();
            db.order_to_local(order);
            return order;
        }

        static int Count(SelsaRo db, decimal client, DateTime? date, bool forNetPharmacy) {
            // Throws if the procedure returns no row or a null count.
            return db.get_invoice_count(client, date, forNetPharmacy).Single().Value;
        }

        [Fact]
        public void GetInvoiceReturnsTheClientsInvoiceLinesOfTheDay() {
            using (var db = new SelsaRo()) {
                int order = Invoiced(db, new DateTime(2026, 3, 2, 10, 0, 0), 101);

                // A query at 18:00 finds the invoice dated 10:00, so matching is by calendar day.
                // Filtering by order id skips other tests' invoices for client 101 on that day.
                var lines = db.get_invoice(101, new DateTime(2026, 3, 2, 18, 0, 0), false).Where(l => l.order_id == order).OrderBy(l => l.product_id).ToList();
                Assert.Equal(2, lines.Count);
                var l1 = lines[0];
                // The invoice id equals the order id. The last field, 55.00, is 50 × (1 + 10/100):
                // the price with its 10% VAT.
                Assert.Equal(order + "|2026-03-02 10:00|1|3|50|10|PC0126|2028-01-31|RU.001.PC0126|2026-02-10|30.00|10130010/100226/0001234|4601234567890|True|35.00|55.00",
                    string.Join("|", l1.invoice_id, l1.invoice_date.Value.ToString("yyyy-MM-dd HH:mm"), l1.product_id, l1.count, l1.price, l1.nds, l1.series, l1.shelf_life,
                        l1.certificate_number, l1.date_certificate_conformity, l1.produces_price, l1.cargo_customs_declaration, l1.ean, l1.life, l1.register_price, l1.price_with_Nds));
                // Product 2 at 120.00 gives 132.00, which matches 120.00 plus 10% VAT.
                Assert.Equal(132.00m, lines[1].price_with_Nds);
            }
        }

        [Fact]
        public void GetInvoiceCountCountsTheClientsInvoicesOfTheDay() {
            using (var db = new SelsaRo()) {
                var date = new DateTime(2026, 3, 4, 9, 0, 0);
                int before = Count(db, 200, date, false);
                Invoiced(db, date, 200);
                // Three hours later is still the same day, so both invoices count: before + 2.
                Invoiced(db, date.AddHours(3), 200);

                Assert.Equal(before + 2, Count(db, 200, date, false));
            }
        }

        [Fact]
        public void OnlyForNetPharmacyTheChainGetsItsPharmaciesInvoicesAndOnlyOfThatDay() {
            using (var db = new SelsaRo()) {
                var date = new DateTime(2026, 3, 6, 11, 0, 0);
                int chain = Count(db, 100, date, true), chainOwn = Count(db, 100, date, false);
                // Pharmacy 102's invoice raises chain 100's count only with forNetPharmacy true;
                // its own count stays put.
                int order = Invoiced(db, date, 102);

                Assert.Equal(chain + 1, Count(db, 100, date, true));
                Assert.Equal(chainOwn, Count(db, 100, date, false));
                Assert.Contains(db.get_invoice(100, date, true), l => l.order_id == order);
                Assert.DoesNotContain(db.get_invoice(100, date, false), l => l.order_id == order);

                // No invoices on the next day. A null date yields a zero count and an empty list.
                Assert.Equal(0, Count(db, 102, date.AddDays(1), true));
                Assert.Equal(0, Count(db, 102, null, true));
                Assert.Empty(db.get_invoice(102, null, true));
            }
        }
    }
}
