/*
 * Fills a report configuration from command-line arguments (base URI, username, password, then
 * name=path pairs) and prints it.
 */
#:project ../src/Profile.Core.Reports.Jasper
using System;
using Profile.Core.Reports.Jasper.Abstractions.Configuration;
using Profile.Core.Reports.Jasper.Options;

var builder = new JasperReportsConfigurationBuilder().WithCredentials(args[0], args[1], args[2]);
foreach (var report in args[3..])
{
    // Only the first '=' splits, so "A=/r/x=y" gives name "A" and path "/r/x=y"; an argument
    // without '=' leaves one part and parts[1] throws.
    var parts = report.Split('=', 2);
    builder.WithReport(parts[0], parts[1]);
}

Console.WriteLine($"{builder.Configuration.BaseUri} as {builder.Configuration.Username}");
foreach (var (name, path) in builder.Configuration.Reports)
{
    Console.WriteLine($"{name}: {path}");
}
