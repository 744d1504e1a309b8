/*
 * Reads report definition text stored as embedded resources in the executing assembly. Each public
 * instance getter passes one fixed file name to LoadResourceToString. That method builds the
 * manifest resource name and returns the whole resource as a string.
 */
using System;
using System.Reflection;
using DORVOLIO.API.Model.Report;
using System.IO;
namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Report difinition
    /// </summary>
    public class ReportA4_Update
    {
        /// <summary>
        /// Resolved once per process. It is the assembly holding this class, so the text files must
        /// be embedded there.
        /// </summary>
        static Assembly assembly = Assembly.GetExecutingAssembly();

        string LoadResourceToString(string path, string subpath = ".Model.Report")
        {
            // The resource name is the assembly's simple name plus the subpath plus the file name.
            // For example, an assembly named DORVOLIO gives DORVOLIO.Model.Report.V2Part1.txt. The
            // file must be embedded under exactly that name.
            string resourceName = $"{assembly.FullName.Split(',')[0]}{subpath}." + path;
            using Stream stream = assembly.GetManifestResourceStream(resourceName);
            using StreamReader reader = new StreamReader(stream);

            // If no resource has the built name, GetManifestResourceStream returns null and the
            // StreamReader constructor throws ArgumentNullException. Both using declarations
            // dispose the reader and stream when the method returns. The resource is read again on
            // every call, with nothing cached.
            string message = reader.ReadToEnd();
            return message;
        }
        /// <summary>
        /// The getters differ only in the embedded file name they pass, so renaming a resource file
        /// means changing the matching literal here.
        /// </summary>
        public string ReportParameters()
        {
            return LoadResourceToString("ReportA4_ReportParameters.txt", ".Model.Report");
        }
        public string ReportParametersInvoice()
        {
            return LoadResourceToString("ReportA4_ReportParametersInvoice.txt", ".Model.Report");
        }
        public string DataSets()
        {
            return LoadResourceToString("ReportA4_DataSets.txt", ".Model.Report");
        }
        public string DataSetsInvoice()
        {
            return LoadResourceToString("ReportA4_DataSetsInvoice.txt", ".Model.Report");
        }
        public string ReportParametersP()
        {
            return LoadResourceToString("ReportA4P_ReportParameters.txt", ".Model.Report");
        }
        public string DataSetsP()
        {
            return LoadResourceToString("ReportA4P_DataSets.txt", ".Model.Report");
        }
        public static void UpdateV2(string xml)
        {
            RdlcOrderA4 order = XmlSerializeHelper.DESerializer<RdlcOrderA4>(xml);
        }
        public string V2Part1()
        {
            return LoadResourceToString("V2Part1.txt", ".Model.Report");
        }
        public string V2Part2()
        {
            return LoadResourceToString("V2Part2.txt", ".Model.Report");
        }
        public string V2Part3()
        {
            return LoadResourceToString("V2Part3.txt", ".Model.Report");
        }
    }
}
