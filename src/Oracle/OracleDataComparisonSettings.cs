using System.Linq;
using System.Text.Json.Serialization;


namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Oracle
{
    /// <summary>
    /// Immutable options for comparing row data. Copies with changes come from a with-expression,
    /// since every property is init-only.
    /// </summary>
    public sealed record OracleDataComparisonSettings
    {
        /// <summary>
        /// These parameter defaults, not the property initializers, set the values a new instance
        /// starts with. They are also the values used for fields missing from JSON.
        /// DatabaseTimeZone defaults to an empty string, and this type does not check the zone name
        /// it is given.
        /// </summary>
        public OracleDataComparisonSettings(
            bool CheckTablesForData = false, /* checktablesfordata: check all tables for data rows and mismatches. */
            bool IncludeViews = false, /* includeviews: Include views when comparing data */
            bool TrimTrailingSpaces = false, /* trimtrailingspaces: Trim trailing spaces from values (CHAR, NCHAR, VARCHAR, VARCHAR2, BLOB, BFILE and LONG columns only). */
            bool IgnoreControlCharacters = false, /* ignorecontrolcharacters: Ignore control characters from values (non-whitespace ASCII characters less than 32) (CHAR, NCHAR, VARCHAR, VARCHAR2, BLOB, BFILE and LONG columns only). */
            bool IgnoreWhiteSpace = false, /* ignorewhitespace: Ignore white space from values (CHAR, NCHAR, VARCHAR, VARCHAR2, BLOB, BFILE and LONG columns only). */
            bool IncludeSourceTables = true, /* includesourcetables: Include source tables with less columns. */
            bool IgnoreDateTypeDifferences = false, /* ignoredatetypedifferences: Ignore mismatches between DATE and TIMESTAMP values. */
            string DatabaseTimeZone = "" /* databasetimezone: Time zone of database being compared (e.g. Europe/London for UK time or US/Pacific for US West time). */
        )
        {
            this.CheckTablesForData = CheckTablesForData;
            this.IncludeViews = IncludeViews;
            this.TrimTrailingSpaces = TrimTrailingSpaces;
            this.IgnoreControlCharacters = IgnoreControlCharacters;
            this.IgnoreWhiteSpace = IgnoreWhiteSpace;
            this.IncludeSourceTables = IncludeSourceTables;
            this.IgnoreDateTypeDifferences = IgnoreDateTypeDifferences;
            this.DatabaseTimeZone = DatabaseTimeZone;
        }

        // checktablesfordata: bool
        public bool CheckTablesForData { get; init; } = false;

        // includeviews: bool
        public bool IncludeViews { get; init; } = false;

        // trimtrailingspaces: bool
        public bool TrimTrailingSpaces { get; init; } = false;

        // ignorecontrolcharacters: bool
        public bool IgnoreControlCharacters { get; init; } = false;

        // ignorewhitespace: bool
        public bool IgnoreWhiteSpace { get; init; } = false;

        // includesourcetables: bool
        public bool IncludeSourceTables { get; init; } = true;

        // ignoredatetypedifferences: bool
        public bool IgnoreDateTypeDifferences { get; init; } = false;

        // databasetimezone: string
        public string DatabaseTimeZone { get; init; } = string.Empty;

        /// <summary>
        /// Seven bool values come before the string. Swapping two bools here still compiles and
        /// exchanges their values at call sites that deconstruct positionally.
        /// </summary>
        public void Deconstruct(
            out bool CheckTablesForData,
            out bool IncludeViews,
            out bool TrimTrailingSpaces,
            out bool IgnoreControlCharacters,
            out bool IgnoreWhiteSpace,
            out bool IncludeSourceTables,
            out bool IgnoreDateTypeDifferences,
            out string DatabaseTimeZone
        )
        {
            CheckTablesForData = this.CheckTablesForData;
            IncludeViews = this.IncludeViews;
            TrimTrailingSpaces = this.TrimTrailingSpaces;
            IgnoreControlCharacters = this.IgnoreControlCharacters;
            IgnoreWhiteSpace = this.IgnoreWhiteSpace;
            IncludeSourceTables = this.IncludeSourceTables;
            IgnoreDateTypeDifferences = this.IgnoreDateTypeDifferences;
            DatabaseTimeZone = this.DatabaseTimeZone;
        }
    }
}
