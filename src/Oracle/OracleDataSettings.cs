/*
 * Nests the Oracle data comparison options two levels deep: this wrapper holds an optional model,
 * which holds an optional OracleDataComparisonSettings, so callers null-check each level.
 */
using System;
using System.Text.Json.Serialization;



namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Oracle
{
    /// <summary>
    /// Record equality compares Options, and the nested types are records too, so equal flags give
    /// equal wrappers.
    /// </summary>
    public sealed record class OracleDataSettings 
    {
        public OracleDataSettings(
            OracleDataComparisonSettingsModel Options = null
        )
        {
            this.Options = Options;
        }

        // Options: OracleDataComparisonSettingsModel
        public OracleDataComparisonSettingsModel? Options { get; init; } = null;

        /// <summary>
        /// Supports var (options) = settings; yields null when no model was supplied.
        /// </summary>
        public void Deconstruct(out OracleDataComparisonSettingsModel Options)
        {
            Options = this.Options;
        }
    }



    public sealed record OracleDataComparisonSettingsModel
    {
        public OracleDataComparisonSettingsModel( OracleDataComparisonSettings Comparison = null )
        {
            this.Comparison = Comparison;
        }


        // Comparison: OracleDataComparisonSettings
        public OracleDataComparisonSettings? Comparison { get; init; } = null;

        public void Deconstruct(out OracleDataComparisonSettings Comparison)
        {
            Comparison = this.Comparison;
        }
    }


}
