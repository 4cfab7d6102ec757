/*
 * Checks that MVC's data-annotation validation and display metadata reach Firma. A Firma is run
 * through the object validator and the test reads back which property keys carry errors, then it
 * asks the metadata provider for a display name.
 */
using System.Linq;
using FormWebCore.Models.DB;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace FormWebCore.Tests
{
    /// <summary>
    /// Firma validated and labelled by MVC through FirmaMetadata.
    /// </summary>
    public class FirmaMetadataTests
    {
        /// <summary>
        /// The provider is shared by every test. AddDataAnnotations is what makes the validator and
        /// metadata provider honour annotations.
        /// </summary>
        private static readonly ServiceProvider Services =
            new ServiceCollection().AddLogging().AddMvcCore().AddDataAnnotations().Services.BuildServiceProvider();

        private static string[] Validate(string naziv, string oib)
        {
            var action = new ActionContext { HttpContext = new DefaultHttpContext { RequestServices = Services } };
            Services.GetRequiredService<IObjectModelValidator>().Validate(action, null, "", new Firma { Naziv = naziv, Oib = oib });
            // Returns only the keys whose entries hold errors, so a valid Firma gives an empty
            // array.
            return action.ModelState.Where(e => e.Value.Errors.Count > 0).Select(e => e.Key).ToArray();
        }

        [Fact]
        public void MvcAppliesFirmaMetadata()
        {
            Assert.Empty(Validate("Firma d.o.o.", "12345678901"));
            Assert.Equal(new[] { "Naziv" }, Validate("", "12345678901"));
            // A letter in the eleven-character Oib fails, so the expected rule covers more than
            // length.
            Assert.Equal(new[] { "Oib" }, Validate("Firma d.o.o.", "1234567890a"));
            Assert.Equal("OIB", Services.GetRequiredService<IModelMetadataProvider>().GetMetadataForProperty(typeof(Firma), "Oib").DisplayName);
        }
    }
}
