/*
 * Holds shared constants: REST API and DRA installer version thresholds, minimum MARS versions for
 * features, a placeholder recovery cloud ID and a date format string. The Version fields compare
 * by value, part by part, and a missing build or revision part counts as -1.
 */
using System;
namespace SrsDataContract
{
    public static class ServiceConstants
    {
        /// <summary>
        /// Not readonly, so any code can reassign it and every later reader sees the new value.
        /// </summary>
        public static string DefaultRestAPIVersion = "1.0";

        public static readonly Version M2Version = new Version("1.0");
        public static readonly Version M3Version = new Version("1.1");
        public static readonly Version M5Version = new Version("1.2");

        public static readonly Version M2DraMsiVersion = new Version("3.1.4821.0");

        public static readonly Version M3DraMsiVersion = new Version("3.2");

        public static readonly Version M4DraMsiVersion = new Version("3.3");

        public static readonly Version M5DraMsiVersion = new Version("3.4.137.0");

        /// <summary>
        /// Refers to the same instance as M5DraMsiVersion, so the two are equal under == and in
        /// every comparison.
        /// </summary>
        public static readonly Version M6DraMsiVersion = M5DraMsiVersion;

        public static readonly Version M7DraMsiVersion = new Version("3.5");

        public static readonly Version M8DraMsiVersion = new Version("4.6.657.0");

        public static readonly Version M9DraMsiVersion = new Version("3.5.620.0");

        public static readonly Version M10VmmDraMsiVersion = new Version("3.5.750.0");

        public static readonly Version M11VmmDraMsiVersion = new Version("3.5.770.0");

        public static readonly Version DraMsiVersion_1502 = new Version("4.6.700.0");

        public static readonly Version DraMsiVersion_1503 = new Version("4.6.765.0");

        public static readonly Version DraMsiVersion_1504 = new Version("4.6.792.0");

        public static readonly Version DraMsiVersion_1505 = new Version("4.6.790.0");

        public static readonly Version DraMsiVersion_1506 = new Version("5.1.900.0");

        public static readonly Version DraMsiVersion_1507 = new Version("5.1.924.0");

        public static readonly Version DraMsiVersion_1604 = new Version("5.1.1600.0");

        public static readonly Version DraMsiVersion_1608 = new Version("5.1.1701.0");

        public static readonly Version DraMsiVersion_1609 = new Version("5.1.1800.0");

        /// <summary>
        /// Holds the same numbers as MinAadSupportedDraMsiVersion; Version equality is by value, so
        /// the two are equal although they are separate objects.
        /// </summary>
        public static readonly Version DraMsiVersion_1612 = new Version("5.1.2000.0");

        public static readonly Version DraMsiVersion_1701 = new Version("5.1.2100.0");

        public static readonly Version DraMsiVersion_1702 = new Version("5.1.2200.0");

        public static readonly Version DraMsiVersion_1704 = new Version("5.1.2300.0");

        public static readonly Version DraMsiVersion_1803 = new Version("5.1.3300.0");

        public static readonly Version DraMsiVersion_1910 = new Version("5.1.5200.0");

        /// <summary>
        /// Minimum DRA msi version supporting aad.
        /// </summary>
        public static readonly Version MinAadSupportedDraMsiVersion = new Version("5.1.2000.0");

        /// <summary>
        /// The parameterless constructor gives 0.0, which compares below every other version in
        /// this class.
        /// </summary>
        public static readonly Version UnspecifiedVersion = new Version();

        public static readonly Version Vmm2012Sp1 = new Version("3.1.6027.0");

        public static readonly Version Vmm2012R2 = new Version("3.2.7510.0");

        /// <summary>
        /// Minimum MARS version that supports setting replication threshold.
        /// </summary>
        public static readonly Version MinThresholdSupportedMarsVersion = new Version("2.0.9073.0");

        /// <summary>
        /// Minimum MARS version that supports containing managed disks.
        /// </summary>
        public static readonly Version MinManagedDiskSupportedMarsVersion = new Version("2.0.9202.0");

        public static string PlaceholderRecoveryCloudId = "RecoveryCloudIdForVmMigration";
    
        /// <summary>
        /// The standard "u" format writes yyyy-MM-dd HH:mm:ssZ and does not convert a DateTime to
        /// UTC, so a local time is printed unchanged with a Z suffix.
        /// </summary>
        public static string DateTimeFormatForCikToken = "u";
}
}
