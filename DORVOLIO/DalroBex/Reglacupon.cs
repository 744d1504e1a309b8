/*
 * Maps one row of the reglacupon table to an object that serializes to JSON and reports its own
 * changes. FreeSql binds each property to a column, and DisableSyncStructure stops FreeSql from
 * creating or altering that table. OptIn serialization writes only the members marked
 * [JsonProperty]. Every setter compares the new value with its backing field and returns when they
 * are equal; otherwise it stores the value and calls OnPropertyChanged with the property's name,
 * so assigning an unchanged value raises nothing.
 */
using DORVOLIO.Models.Dto;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
namespace DalroBex;
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "reglacupon", DisableSyncStructure = true)]
public class Reglacupon : DataTableBase
{
    [JsonProperty]
	[Column(IsPrimary = true)]
	public ushort ID 
	{
		get => _id;
		set 
		{
			if (_id==value) return;
			_id = value;
			OnPropertyChanged(nameof(ID));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ushort _id = 0;
    [JsonProperty]
	[Column(DbType = "tinyint(1)")]
	public sbyte Activado 
	{
		get => _activado;
		set 
		{
			// Activado is an sbyte to match the tinyint(1) column, so the setter accepts any value
			// from -128 to 127 and does not restrict it to 0 or 1.
			if (_activado==value) return;
			_activado = value;
			OnPropertyChanged(nameof(Activado));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private sbyte _activado = 0;
    /// <summary>
    /// Stored as date only, so any time part is dropped.
    /// </summary>
    [JsonProperty]
	[Column(DbType = "date")]
	public DateTime? FechaCaducada 
	{
		get => _fechaCaducada;
		set 
		{
			// With nullable values, null against null counts as equal and returns early, while
			// null against a date in either direction counts as a change.
			if (_fechaCaducada==value) return;
			_fechaCaducada = value;
			OnPropertyChanged(nameof(FechaCaducada));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime? _fechaCaducada;
    [JsonProperty]
	[Column(DbType = "date")]
	public DateTime? FechaInicio 
	{
		get => _fechaInicio;
		set 
		{
			if (_fechaInicio==value) return;
			_fechaInicio = value;
			OnPropertyChanged(nameof(FechaInicio));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime? _fechaInicio;
    [JsonProperty]
	[Column(DbType = "decimal(14,4)")]
	public decimal Importe 
	{
		get => _importe;
		set 
		{
			// Decimal equality ignores scale, so setting 5.00M while 5.0000M is stored returns
			// early and keeps the stored scale.
			if (_importe==value) return;
			_importe = value;
			OnPropertyChanged(nameof(Importe));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _importe = 0.0000M;
    [JsonProperty]
	[Column(DbType = "decimal(14,4)")]
	public decimal MiniImporte 
	{
		get => _miniImporte;
		set 
		{
			if (_miniImporte==value) return;
			_miniImporte = value;
			OnPropertyChanged(nameof(MiniImporte));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _miniImporte = 0.0000M;
    [JsonProperty]
	[Column(StringLength = 80, IsNullable = false)]
	public string Nombre 
	{
		get => _nombre;
		set 
		{
			// String == compares contents, so assigning another instance with the same text raises
			// no change.
			if (_nombre==value) return;
			_nombre = value;
			OnPropertyChanged(nameof(Nombre));
		}
	}
	/// <summary>
	/// Nombre starts as an empty string, so a new object already meets the non-null column without
	/// being set.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _nombre = @"";
    [JsonProperty]
	[Column(StringLength = 2048)]
	public string Observacion 
	{
		get => _observacion;
		set 
		{
			if (_observacion==value) return;
			_observacion = value;
			OnPropertyChanged(nameof(Observacion));
		}
	}
	/// <summary>
	/// Observacion is the only string here that starts as null and lacks IsNullable = false, so its
	/// column may hold null.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _observacion = null;
}
