/*
 * Writes client 102's price list to both an out path and an archive path, and client 200's with no
 * archive path. It then checks that all three files hold the same tab-separated list and that no
 * other file appeared.
 */
namespace SELTEVIA.Data.Tests {
    using System;
    using System.Diagnostics;
    using System.IO;
    using Xunit;

    public class PriceListTests {
        [Fact]
        public void GenerateClientPriceWritesThePriceListToOutAndArchivePaths() {
            // A fresh directory per run keeps earlier or concurrent runs from colliding.
            string dir = Path.Combine(Path.GetTempPath(), "selsaro-price-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Opens the directory to all users because the files are written by the database
            // procedure, not by this process.
            Process.Start("chmod", "777 " + dir).WaitForExit();
            try {
                using (var db = new SelsaRo()) {
                    db.generate_client_price(102, Path.Combine(dir, "out.txt"), Path.Combine(dir, "archive.txt"));
                    db.generate_client_price(200, Path.Combine(dir, "only.txt"), null);
                }
                string priceList = "1\tParacetamol 500 mg N20\tPharmstandard\t42.50\n2\tIbuprofen 200 mg N50\tBiosintez\t120.00\n"
                    + "3\tVitamin C 250 mg N100\tMarbiopharm\t65.90\n4\tInsulin glargine 100 IU/ml 3 ml N5\tGeropharm\t3350.00\n";
                Assert.Equal(priceList, File.ReadAllText(Path.Combine(dir, "out.txt")));
                Assert.Equal(priceList, File.ReadAllText(Path.Combine(dir, "archive.txt")));
                Assert.Equal(priceList, File.ReadAllText(Path.Combine(dir, "only.txt")));
                // Three files confirm that a null archive path writes no extra file.
                Assert.Equal(3, Directory.GetFiles(dir).Length);
            } finally {
                // Removes the directory and its files even when an assertion fails.
                Directory.Delete(dir, true);
            }
        }
    }
}
