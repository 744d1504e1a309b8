/*
 * Maps one row of the labeltemplate table for FreeSql and Newtonsoft.Json. It uses the same
 * pattern as the other row classes here: opt-in JSON properties over hidden backing fields,
 * setters that store and notify only on a real change, and a table whose structure FreeSql does
 * not sync.
 */
using FreeSql.DataAnnotations;
using FreeSql;
using Newtonsoft.Json;
using System.Diagnostics;
namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "labeltemplate", DisableSyncStructure = true)]
    public class Labeltemplate : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// IsIdentity marks the key as generated by the database on insert rather than taken from
        /// this property. Until then the field holds its default 0.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public ushort ID
        {
            get => this.id;
            set
            {
                if ((id == value)) return;
                this.id = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.ID);
            }
        }
        /// <summary>
        /// Neither this property nor Family has a Column attribute, so FreeSql takes the column
        /// name and type from its defaults for the property name and the byte type. That limits
        /// values to 0 through 255.
        /// </summary>
        [JsonProperty]
        public byte CommandSet
        {
            get => this.commandSet;
            set
            {
                if ((commandSet == value)) return;
                this.commandSet = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.CommandSet);
            }
        }
        [JsonProperty]
        public byte Family
        {
            get => this.family;
            set
            {
                if ((family == value)) return;
                this.family = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.Family);
            }
        }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string LabelTemplate
        {
            get => this.labelTemplate;
            set
            {
                if ((labelTemplate == value)) return;
                this.labelTemplate = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.LabelTemplate);
            }
        }
        [JsonProperty]
        [Column(StringLength = 2048)]
        public string Observacion
        {
            get => this.observacion;
            set
            {
                if ((observacion == value)) return;
                this.observacion = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.Observacion);
            }
        }
        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string TemplateMD5
        {
            get => this.templateMD5;
            set
            {
                if ((templateMD5 == value)) return;
                this.templateMD5 = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.TemplateMD5);
            }
        }
        [JsonProperty]
        [Column(StringLength = 1024, IsNullable = false)]
        public string TemplateSQL
        {
            get => this.templateSQL;
            set
            {
                if ((templateSQL == value)) return;
                this.templateSQL = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.TemplateSQL);
            }
        }
        [JsonProperty]
        [Column(StringLength = 80, IsNullable = false)]
        public string Title
        {
            get => this.title;
            set
            {
                if ((title == value)) return;
                this.title = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.Title);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte commandSet = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte family = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string labelTemplate = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string observacion = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string templateMD5 = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string templateSQL = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string title = "";
    }
}
