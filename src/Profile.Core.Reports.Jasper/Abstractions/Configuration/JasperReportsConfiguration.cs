/*
 * Holds a report server's base URI, credentials and report paths keyed by report name.
 */
using System;
using System.Collections.Generic;

namespace Profile.Core.Reports.Jasper.Abstractions.Configuration;

public class JasperReportsConfiguration
{
    public Uri BaseUri { get; set; }

    public string Username { get; set; }

    public string Password { get; set; }

    public Dictionary<string, string> Reports { get; } = new();

    public void AddReport(string name, string path)
    {
        // Dictionary.Add throws on a name already present, so each name can be registered only
        // once.
        Reports.Add(name, path);
    }
}
