using System;
using Profile.Core.Reports.Jasper.Abstractions.Configuration;

namespace Profile.Core.Reports.Jasper.Options;

public static class ConfigurationBuilderExtension
{
    /// <summary>
    ///     Sets the credentials for accessing JasperReports using basic authentication.
    /// </summary>
    /// <param name="baseUri"> The base URI of the JasperReports server. </param>
    /// <param name="userName"> The username for authentication. </param>
    /// <param name="password"> The password for authentication. </param>
    /// <returns> An instance of <see cref="JasperReportsConfigurationBuilder" /> for further configuration. </returns>
    public static JasperReportsConfigurationBuilder WithCredentials(this JasperReportsConfigurationBuilder builder,
        string baseUri, string userName, string password)
    {
        // The URI is parsed before anything is assigned, so a null, relative or malformed baseUri
        // throws here and leaves the existing credentials untouched.
        builder.Configuration.BaseUri = new Uri(baseUri);
        builder.Configuration.Username = userName;
        builder.Configuration.Password = password;
        // A repeated call overwrites all three values, and returning the same builder lets calls
        // be chained.
        return builder;
    }


    /// <summary>
    ///     Adds a report with its name and path to the configuration
    /// </summary>
    /// <param name="name">A human-friendly identifier that is used in the application.</param>
    /// <param name="path">
    ///     The server path to the report. The base name must match the report unit name inside the repository.
    ///     The path must start with a single forward slash and must not contain any URL escaping characters.
    /// </param>
    /// <returns>
    ///     An instance of <see cref="JasperReportsConfigurationBuilder" /> for further configuration.
    /// </returns>
    public static JasperReportsConfigurationBuilder WithReport(this JasperReportsConfigurationBuilder builder,
        string name, string path)
    {
        // Name and path are passed on unchanged; the path rules above are not checked here.
        builder.Configuration.AddReport(name, path);
        return builder;
    }
}
