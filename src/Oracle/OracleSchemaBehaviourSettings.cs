using System.Text.Json.Serialization;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Oracle
{
    /// <summary>
    /// Immutable options for generating schema scripts. Every property is init-only, so a changed
    /// copy comes from a with-expression.
    /// </summary>
    public sealed record OracleSchemaBehaviourSettings
    {
        /// <summary>
        /// The parameter defaults are the values a new instance actually gets, because the body
        /// overwrites every property initializer. System.Text.Json deserializes through this single
        /// public constructor. Each parameter name must therefore match its property name, case
        /// aside, and a field missing from the JSON takes the default given here.
        /// </summary>
        public OracleSchemaBehaviourSettings(
            bool ForceColumnOrder = false, /* FORCECOLUMNORDER: Force reordering of table columns to match that in the source. When generating a migration script, for example, if the column orders are different between source and target, moving columns in the target generates a long script with a lot of unnecessary changes. */
            bool UseForwardSlash = false, /* FORWARDSLASH: Use / rather than \\ as the separator for any path embedded in the generated Oracle scripts. */
            bool IncludeSetDefineOff = true, /* SETDEFINEOFF: Include SET DEFINE OFF in generated scripts. */
            bool IncludeSetBlankLinesOn = false, /* SETBLANKLINESON: Include SET BLANKLINES ON in generated scripts. */
            bool IncludeSystemPermissions = false, /* SYSTEMPERMISSIONS: Compare system privileges granted to users and roles. */
            bool IncludeUserRoles = false, /* USERROLES: Compare roles granted to users and roles. */
            bool IncludeProgramUnitRoles = false, /* PROGRAMUNITROLES: Compare roles granted to program units. */
            bool IncludeCrossSchemaPermissions = true, /* CROSSSCHEMAPERMISSIONS: Compare permissions which are granted by objects in other schemas. */
            bool ExcludeSchemaNames = false, /* EXCLUDESCHEMANAMES: Exclude schema names during data comparison. */
            bool DetectRenamedColumns = true, /* DETECTRENAMEDCOLUMNS: Detect columns that have been renamed; when false the upgrade instead is to drop and recreate the column in question. */
            bool AddPurgeClauseToAllTableDrops = false, /* ADDPURGECLAUSETOALLTABLEDROPS: Add PURGE clause when generating DROP TABLE statements. */
            bool SuppressDependentAlterCompile = false, /* SUPPRESSDEPENDENTALTERCOMPILE: When a script is run over a database it may invalidate a number of dependent database objects such as triggers. These objects need to be recompiled after the script has finished execution. Setting this option to false means that the recompile statements will be output as a comment which can then be uncommented and run after the script has finished execution. Setting the option to true means that these dependent objects will not be recompiled, which can be useful on developer databases where you do not want to waste time recompiling. */
            bool IncludeSetDefineOffToScripter = true /* INCLUDESETDEFINEOFFTOSCRIPTER: If this option is not selected, then a SET DEFINE OFF command is not included in the script. */
            )
        {
            // Every property is assigned here. A property added later without a parameter and an
            // assignment here keeps its initializer value and cannot be set positionally.
            this.ForceColumnOrder = ForceColumnOrder;
            this.UseForwardSlash = UseForwardSlash;
            this.IncludeSetDefineOff = IncludeSetDefineOff;
            this.IncludeSetBlankLinesOn = IncludeSetBlankLinesOn;
            this.IncludeSystemPermissions = IncludeSystemPermissions;
            this.IncludeUserRoles = IncludeUserRoles;
            this.IncludeProgramUnitRoles = IncludeProgramUnitRoles;
            this.IncludeCrossSchemaPermissions = IncludeCrossSchemaPermissions;   
            this.ExcludeSchemaNames = ExcludeSchemaNames;
            this.DetectRenamedColumns = DetectRenamedColumns;
            this.AddPurgeClauseToAllTableDrops = AddPurgeClauseToAllTableDrops;
            this.SuppressDependentAlterCompile = SuppressDependentAlterCompile;
            this.IncludeSetDefineOffToScripter = IncludeSetDefineOffToScripter;
        }

        // FORCECOLUMNORDER: bool
        public bool ForceColumnOrder { get; init; } = false;

        // FORWARDSLASH: bool
        public bool UseForwardSlash { get; init; } = false;

        // SETDEFINEOFF: bool
        public bool IncludeSetDefineOff { get; init; } = true;

        // SETBLANKLINESON: bool
        public bool IncludeSetBlankLinesOn { get; init; } = false;

        // SYSTEMPERMISSIONS: bool
        public bool IncludeSystemPermissions { get; init; } = false;

        // USERROLES: bool
        public bool IncludeUserRoles { get; init; } = false;

        // PROGRAMUNITROLES: bool
        public bool IncludeProgramUnitRoles { get; init; } = false;

        // CROSSSCHEMAPERMISSIONS: bool
        public bool IncludeCrossSchemaPermissions { get; init; } = true;

        // EXCLUDESCHEMANAMES: bool
        public bool ExcludeSchemaNames { get; init; } = false;

        // DETECTRENAMEDCOLUMNS: bool
        public bool DetectRenamedColumns { get; init; } = true;

        // ADDPURGECLAUSETOALLTABLEDROPS: bool
        public bool AddPurgeClauseToAllTableDrops { get; init; } = false;

        // SUPPRESSDEPENDENTALTERCOMPILE: bool
        public bool SuppressDependentAlterCompile { get; init; } = false;

        // INCLUDESETDEFINEOFFTOSCRIPTER: bool
        public bool IncludeSetDefineOffToScripter { get; init; } = true;

        /// <summary>
        /// Positional order must match the constructor's, so deconstructing and constructing line
        /// up. All thirteen values are bool, so a reordering still compiles and silently swaps
        /// flags at every positional call site.
        /// </summary>
        public void Deconstruct(
            out bool ForceColumnOrder,
            out bool UseForwardSlash,
            out bool IncludeSetDefineOff,
            out bool IncludeSetBlankLinesOn,
            out bool IncludeSystemPermissions,
            out bool IncludeUserRoles,
            out bool IncludeProgramUnitRoles,
            out bool IncludeCrossSchemaPermissions,
            out bool ExcludeSchemaNames,
            out bool DetectRenamedColumns,
            out bool AddPurgeClauseToAllTableDrops,
            out bool SuppressDependentAlterCompile,
            out bool IncludeSetDefineOffToScripter
            )
        {
            ForceColumnOrder = this.ForceColumnOrder;
            UseForwardSlash = this.UseForwardSlash;
            IncludeSetDefineOff = this.IncludeSetDefineOff;
            IncludeSetBlankLinesOn = this.IncludeSetBlankLinesOn;
            IncludeSystemPermissions = this.IncludeSystemPermissions;
            IncludeUserRoles = this.IncludeUserRoles;
            IncludeProgramUnitRoles = this.IncludeProgramUnitRoles;
            IncludeCrossSchemaPermissions = this.IncludeCrossSchemaPermissions;
            ExcludeSchemaNames = this.ExcludeSchemaNames;
            DetectRenamedColumns = this.DetectRenamedColumns;
            AddPurgeClauseToAllTableDrops = this.AddPurgeClauseToAllTableDrops;
            SuppressDependentAlterCompile = this.SuppressDependentAlterCompile;
            IncludeSetDefineOffToScripter = this.IncludeSetDefineOffToScripter;
        }
    }
}
