/*
 * Tests for the builder extensions: WithCredentials must return the same builder and store the
 * URI, username and password, and chained WithReport calls must store each path under its name.
 */
using System;
using Profile.Core.Reports.Jasper.Abstractions.Configuration;
using Profile.Core.Reports.Jasper.Options;
using Xunit;

namespace Profile.Core.Reports.Jasper.Tests;

public class ConfigurationBuilderExtensionTests
{
    [Fact]
    public void WithCredentials_SetsTheCredentials()
    {
        var builder = new JasperReportsConfigurationBuilder();

        // Assert.Same requires the very same instance back, which is what lets calls chain.
        Assert.Same(builder, builder.WithCredentials("http://localhost:8080/jasperserver", "jasperadmin", "secret"));
        // BaseUri is compared as a Uri parsed from the given string.
        Assert.Equal(new Uri("http://localhost:8080/jasperserver"), builder.Configuration.BaseUri);
        Assert.Equal("jasperadmin", builder.Configuration.Username);
        Assert.Equal("secret", builder.Configuration.Password);
    }

    [Fact]
    public void WithReport_AddsEachReportUnderItsName()
    {
        var builder = new JasperReportsConfigurationBuilder()
            .WithReport("Invoice", "/reports/Invoice")
            .WithReport("Orders", "/reports/sales/Orders");

        Assert.Equal("/reports/Invoice", builder.Configuration.Reports["Invoice"]);
        Assert.Equal("/reports/sales/Orders", builder.Configuration.Reports["Orders"]);
    }
}
