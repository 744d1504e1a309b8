/*
 * Maps one row of the impresoraservidor table: a string primary key and an unsigned small-integer
 * PapelTipo. Each setter returns early on an equal value, so OnPropertyChanged fires only on a
 * real change.
 */
using System;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DalroBex {
	[JsonObject(MemberSerialization.OptIn), Table(Name = "impresoraservidor", DisableSyncStructure = true)]
	public class Impresoraservidor : DataTableBase {

		[JsonProperty, Column(StringLength = 180, IsNullable = false, IsPrimary = true)]
		public string ID {
			get => _id;
			set {
				// The comparison is ordinal and case-sensitive, so changing only the letter case
				// still counts as a change.
				if (string.Equals(_id, value, StringComparison.Ordinal)) return;
				_id = value;
				OnPropertyChanged(PropertyNames.ID);
			}
		}
		[JsonProperty, Column(DbType = "smallint(6) unsigned")]
		public ushort PapelTipo {
			get => _papelTipo;
			set {
				if (_papelTipo == value) return;
				_papelTipo = value;
				OnPropertyChanged(PropertyNames.PapelTipo);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _id = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _papelTipo = 0;
	}
}
