/*
 * Runs one order through the SelsaRo procedures in the order they depend on. The order id returned
 * by order_create is the key that adding lines, reserving, handing over and the price-difference
 * report all take. Only after the handover does the client have an invoice for today to list and
 * count.
 */
namespace SELTEVIA.Data.Example {
    using System;
    using System.Linq;

    /// <summary>
    /// Orders two products for a pharmacy, reserves and hands over the order, prints the day's invoices and the
    /// order's price differences, and writes the pharmacy's price list to the path given as the argument.
    /// </summary>
    static class Program {
        static void Main(string[] args) {
            const decimal pharmacy = 101;
            var today = DateTime.Now;
            using (var db = new SelsaRo()) {
                // Single() throws unless the procedure returns exactly one row, and .Value throws
                // if that id is null.
                int order = db.order_create(today, pharmacy, 1, "example order").Single().Value;
                // Arguments are order, product id, count and unit price, the columns the tests
                // read back from fact_product.
                db.order_add_product(order, 1, 10, 45.00m);
                db.order_add_product(order, 3, 4, 65.90m);
                Console.WriteLine("Order " + order + " created for client " + pharmacy);

                foreach (var line in db.order_auto_reservation(order)) {
                    Console.WriteLine("Reserved: product " + line.product_id + ", " + line.result_quantity);
                }
                Console.WriteLine("Handed over: " + db.order_to_local(order));

                // False limits the list to this client's own invoices. A query time later in the
                // day still finds invoices dated earlier that day.
                foreach (var line in db.get_invoice(pharmacy, today, false)) {
                    Console.WriteLine("Invoice " + line.invoice_id + " of " + line.invoice_date + ": product " + line.product_id + ", "
                        + line.count + " x " + line.price + ", VAT " + line.nds + "%, with VAT " + line.price_with_Nds + ", series " + line.series);
                }
                Console.WriteLine("Invoices today: " + db.get_invoice_count(pharmacy, today, false).Single());

                foreach (var line in db.order_dif_cost(order)) {
                    Console.WriteLine("Price difference: " + line.Название + " (" + line.Фирма_производитель + "), " + line.Количество + " x "
                        + line.Заказанная_цена + " against " + line.Отпускная_цена + ", +" + line.Процент_завышения + "%, " + line.Клиент + ", " + line.Город);
                }

                // Without a command-line argument args[0] throws. A null archive path means only
                // this one file is written.
                db.generate_client_price(pharmacy, args[0], null);
                Console.WriteLine("Price list written to " + args[0]);
            }
        }
    }
}
