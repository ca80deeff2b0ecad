/*
 * Exposes one get-only configuration instance that callers mutate in place.
 */
namespace Profile.Core.Reports.Jasper.Abstractions.Configuration;

public class JasperReportsConfigurationBuilder
{
    public JasperReportsConfiguration Configuration { get; } = new();
}
