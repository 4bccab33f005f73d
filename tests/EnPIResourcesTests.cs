/*
 * Checks the resource class: every public static string property yields real text, lookups share
 * one cached manager, and an unsupported culture falls back to neutral texts.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using PRITEVIK.EnPI.AddIn.Utilities;
using Xunit;

public class EnPIResourcesTests {
    [Fact]
    public void EveryPropertyReturnsItsText() {
        PropertyInfo[] properties = typeof(EnPIResources).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(string)).ToArray();
        Assert.NotEmpty(properties);
        foreach (PropertyInfo property in properties) {
            string text = (string)property.GetValue(null);
            Assert.False(string.IsNullOrWhiteSpace(text), property.Name);
            // Rejects texts that merely echo the property name.
            Assert.NotEqual(property.Name, text);
        }
    }

    [Fact]
    public void ResourceManagerIsCachedAndLooksUpByKey() {
        Assert.Same(EnPIResources.ResourceManager, EnPIResources.ResourceManager);
        Assert.Equal(EnPIResources.srcCoal, EnPIResources.ResourceManager.GetString("srcCoal"));
        // Unknown keys give null rather than throwing.
        Assert.Null(EnPIResources.ResourceManager.GetString("noSuchName"));
    }

    [Fact]
    public void CultureWithoutResourcesFallsBackToNeutralTexts() {
        // The invariant culture gives the neutral text to compare against.
        string neutral = EnPIResources.ResourceManager.GetString("menuTitle", CultureInfo.InvariantCulture);
        try {
            EnPIResources.Culture = new CultureInfo("fr-FR");
            Assert.Equal(neutral, EnPIResources.menuTitle);
        } finally {
            // Culture is static and shared across tests, so it is cleared even when the assertion
            // fails.
            EnPIResources.Culture = null;
        }
    }
}
