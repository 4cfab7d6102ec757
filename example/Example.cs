/*
 * Builds a Firma from the first two command-line arguments and validates it with the same MVC
 * object validator a web request would use. If validation fails, it prints each failing property
 * and exits with code 1. A valid company is saved into the SQLite file example.db with one account
 * holding two currencies, and then every account in that file is listed.
 */
#:project ../src/FormWebCore.csproj
#:package Microsoft.EntityFrameworkCore.Sqlite@10.0.15
#:property PublishAot=false
// Validates the company NAME OIB, saves it with an account into example.db, lists all accounts.
using FormWebCore.Models.DB;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

var firma = new Firma { Naziv = args[0], Oib = args[1] };
var services = new ServiceCollection().AddLogging().AddMvcCore().AddDataAnnotations().Services.BuildServiceProvider();
var action = new ActionContext { HttpContext = new DefaultHttpContext { RequestServices = services } };
// Validating with an empty prefix keys ModelState by bare property names, such as Naziv.
services.GetRequiredService<IObjectModelValidator>().Validate(action, null, "", firma);
foreach (var entry in action.ModelState.Where(e => e.Value!.Errors.Count > 0))
    Console.WriteLine($"{entry.Key}: {entry.Value!.Errors[0].ErrorMessage}");
if (!action.ModelState.IsValid)
    return 1;

var racun = new FirmaRacun { Iban = "HR1210010051863000160" };
racun.FirmaRacunValuta.Add(new FirmaRacunValuta { Valuta = new Valuta() });
racun.FirmaRacunValuta.Add(new FirmaRacunValuta { Valuta = new Valuta() });
firma.FirmaRacun.Add(racun);
using var db = new FormWebCoreContext(new DbContextOptionsBuilder<FormWebCoreContext>().UseSqlite("Data Source=example.db").Options);
db.Database.EnsureCreated();
db.Add(firma);
db.SaveChanges();
// Clearing the tracker makes the listing read from the database. Because example.db persists,
// accounts from earlier runs are listed too.
db.ChangeTracker.Clear();
foreach (var saved in db.FirmaRacun.Include(r => r.Firma).Include(r => r.FirmaRacunValuta))
    Console.WriteLine($"{saved.Firma.Naziv} {saved.Firma.Oib} {saved.Iban}: {saved.FirmaRacunValuta.Count} currencies");
return 0;
