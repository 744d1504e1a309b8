namespace DORVOLIO.Models.Sage
{
    /// <summary>
    /// Names the database used to qualify Sage table names in FreeSql mappings.
    /// </summary>
    public class SageConsts
    {
        /// <summary>
        /// Interpolated into table names as "ZALNOVIK.ZSORDERD", so changing it retargets every
        /// mapped Sage table.
        /// </summary>
        public const string DB_V2022 = "ZALNOVIK";

        /// <summary>
        /// Has the same value as DB_V2022, so mappings built on either constant hit the same
        /// database.
        /// </summary>
        public const string DB_V2018 = "ZALNOVIK";
    }

}
