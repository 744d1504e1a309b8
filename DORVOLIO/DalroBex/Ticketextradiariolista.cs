/*
 * Maps a row of ticketextradiariolista, keyed by date, to a number, using the same setters that
 * skip equal values and otherwise notify.
 */
using FreeSql.Internal.Model;
using Newtonsoft.Json;

namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "ticketextradiariolista", DisableSyncStructure = true)]
    public class Ticketextradiariolista : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// Fecha has no initializer, so it starts at DateTime.MinValue. DateTime.Equals compares
        /// ticks only and ignores Kind.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsPrimary = true, DbType = "date")]
        public System.DateTime Fecha { get => field; set { if (System.DateTime.Equals(field, value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.Fecha); } }

        [JsonProperty]
        public uint DiarioListaNo { get => field; set { if ((field == value)) return; field = value; OnPropertyChanged(DORVOLIO.API.ci.DiarioListaNo); } } = 0;

    }

}
