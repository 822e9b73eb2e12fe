// A caller's program: opens the library's context through the "TattooWELRETROEntities" connection
// string in App.config, creates the database if it's missing (with the report procedures), saves a
// customer's estimate and reads it back through the navigations and through the estimate report.
using System;
using System.IO;
using System.Linq;
using TattooWELRETRO_Entity;

// Saves one estimate and reads it back, using two separate contexts so that the read goes to the
// database rather than to entities the first context still tracks. On a missing database, the
// first context creates the schema and then runs each .sql resource embedded in the library
// assembly. This puts the report procedure in place before Report_SalesEstimateNo is called. The
// estimate's key is only known after SaveChanges, so it is carried between the two contexts in
// estimateId.
int estimateId;
using (var db = new TattooWELRETROEntities())
{
    if (!db.Database.Exists())
    {
        db.Database.Create();
        var library = typeof(TattooWELRETROEntities).Assembly;
        foreach (var script in library.GetManifestResourceNames().Where(name => name.EndsWith(".sql")))
            db.Database.ExecuteSqlCommand(new StreamReader(library.GetManifestResourceStream(script)).ReadToEnd());
    }
    // The postcode is looked up by its key first, so a second run reuses the saved row instead of
    // adding another row with key 46001.
    var postcode = db.Postcode.Find("46001") ?? new Postcode { Postcode_ID = "46001", City = "Valencia",
        County = new County { Name = "Valencia", Country = new Country { Code = "ES", Name = "Spain" } } };
    // Codes come from the number of saved estimates. A first run gives C1 and SE1; a run with one
    // estimate already saved gives C2 and SE2.
    int number = db.SalesEstimateHeader.Count() + 1;
    var customer = new Customer { CustomerCode = "C" + number, Name = "Ana Ruiz", Postcode = postcode };
    var estimate = new SalesEstimateHeader { SalesEstimateNo = "SE" + number, SalesEstimateDate = DateTime.Today,
        Customer = customer, Name = customer.Name, Postcode = postcode };
    estimate.SalesEstimateLine.Add(new SalesEstimateLine { SalesEstimateLineNo = 1, LineTypeDescription = "Small tattoo",
        Quantity = 1, UnitPrice = 80, VATPercent = 21, LineAmountExcludingVAT = 80, LineAmountVAT = 16.8, LineAmountIncludingVAT = 96.8 });
    db.SalesEstimateHeader.Add(estimate);
    db.SaveChanges();
    estimateId = estimate.SalesEstimate_ID;
}
using (var db = new TattooWELRETROEntities())
{
    var estimate = db.SalesEstimateHeader.Find(estimateId);
    Console.WriteLine($"Estimate {estimate.SalesEstimateNo} for {estimate.Customer.CustomerCode} {estimate.Customer.Name}, "
        + $"{estimate.Postcode.City}, {estimate.Postcode.County.Country.Name}");
    foreach (var line in estimate.SalesEstimateLine)
        Console.WriteLine($"  line {line.SalesEstimateLineNo}: {line.LineTypeDescription} x{line.Quantity}, {line.LineAmountIncludingVAT}");
    foreach (var row in db.Report_SalesEstimateNo(estimateId))
        Console.WriteLine($"Report: {row.SalesEstimateNo} {row.name}, {row.City} ({row.county}, {row.country}), "
            + $"line {row.SalesEstimateLineNo}, total {row.TotalLineAmountIncVat}");
}
