/*
 * Maps rows of the proveedor table to a read-only entity: DisableSyncStructure keeps FreeSql from
 * creating or altering that table, and MemberSerialization.OptIn means only members marked
 * JsonProperty are serialized to JSON. Every property follows one pattern. The setter compares the
 * new string ordinally with its backing field and returns early when they are equal; otherwise it
 * stores the value and calls the inherited OnPropertyChanged with the matching constant from ci.
 */
#nullable enable

using System;
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

using DORVOLIO.API;
using DORVOLIO.Models.Dto;

namespace Britelix;

/// <summary>
/// Datos de Proveedores (solo Lectura)
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "proveedor", DisableSyncStructure = true)]
public class ProveedorLite : DataTableBase
{
    /// <summary>
    /// Each constant equals the name of the property it reports, so a renamed property needs its
    /// constant renamed too, or change notifications will carry the old name.
    /// </summary>
    public class ci
    {
        public const string ConsultaParcial = "ConsultaParcial";
        public const string Domicilio = "Domicilio";
        public const string NombreCN = "NombreCN";
        public const string NombreES = "NombreES";
        public const string PersonaContacto = "PersonaContacto";
        public const string ProveedorID = "ProveedorID";
        public const string Telefono = "Telefono";
    }
   /// <summary>
   /// Clave de Proveedor (10 Dígitos)
   /// </summary>
   private string? proveedorID;

   /// <summary>
   /// Clave de Proveedor (10 Dígitos)
   /// </summary>
   [JsonProperty]
   [Column(StringLength = 10, IsPrimary = true, IsNullable = false)]
   public string? ProveedorID
   {
      // The getter returns the backing field as stored, with no trimming or padding to the
      // 10-character key length.
      get => proveedorID;
      set
      {
         // Ordinal comparison is exact and case-sensitive. Changing "abc" to "ABC" counts as a
         // change and notifies, null to null does not, and null to an empty string does.
         if (string.Equals(proveedorID, value, StringComparison.Ordinal))
            return;
         proveedorID = value;
         // Raised only after the field is updated, so handlers reading ProveedorID see the new
         // key.
         OnPropertyChanged(ci.ProveedorID);
      }
   }

   /// <summary>
   /// Nombre Proveedor (Español)
   /// </summary>
   private string? nombreES;

   /// <summary>
   /// Nombre Proveedor (Español)
   /// </summary>
   [JsonProperty]
   [Column(StringLength = 60, IsNullable = false)]
   public string? NombreES
   {
      get => nombreES;
      set
      {
         if (string.Equals(nombreES, value, StringComparison.Ordinal))
            return;
         nombreES = value;
         OnPropertyChanged(ci.NombreES);
      }
   }

   /// <summary>
   /// Nombre Proveedor (Chino)
   /// </summary>
   private string? nombreCN;

   /// <summary>
   /// Nombre Proveedor (Chino)
   /// </summary>
   [JsonProperty]
   [Column(StringLength = 60, IsNullable = false)]
   public string? NombreCN
   {
      get => nombreCN;
      set
      {
         if (string.Equals(nombreCN, value, StringComparison.Ordinal))
            return;
         nombreCN = value;
         OnPropertyChanged(ci.NombreCN);
      }
   }

   /// <summary>
   /// Persona de Contacto
   /// </summary>
   private string? personaContacto;

   /// <summary>
   /// Persona de Contacto
   /// </summary>
   [JsonProperty]
   [Column(StringLength = 60, IsNullable = false)]
   public string? PersonaContacto
   {
      get => personaContacto;
      set
      {
         if (string.Equals(personaContacto, value, StringComparison.Ordinal))
            return;
         personaContacto = value;
         OnPropertyChanged(ci.PersonaContacto);
      }
   }

   /// <summary>
   /// Telefono
   /// </summary>
   private string? telefono;

   /// <summary>
   /// Telefono
   /// </summary>
   [JsonProperty]
   [Column(StringLength = 20, IsNullable = false)]
   public string? Telefono
   {
      get => telefono;
      set
      {
         if (string.Equals(telefono, value, StringComparison.Ordinal))
            return;
         telefono = value;
         OnPropertyChanged(ci.Telefono);
      }
   }

   /// <summary>
   /// Domicilio
   /// </summary>
   private string? domicilio;

   /// <summary>
   /// Domicilio
   /// </summary>
   [JsonProperty]
   [Column(StringLength = 120, IsNullable = false)]
   public string? Domicilio
   {
      get => domicilio;
      set
      {
         if (string.Equals(domicilio, value, StringComparison.Ordinal))
            return;
         domicilio = value;
         OnPropertyChanged(ci.Domicilio);
      }
   }

   private string? consultaParcial;

   /// <summary>
   /// StringLength -1 maps this column to FreeSql's unlimited-length text type, and without
   /// IsNullable = false it stays nullable, unlike the other columns.
   /// </summary>
   [JsonProperty]
   [Column(StringLength = -1 )]
   public string? ConsultaParcial
   {
      get => consultaParcial;
      set
      {
         if (string.Equals(consultaParcial, value, StringComparison.Ordinal))
            return;
         consultaParcial = value;
         // Same early-return guard as the other setters, so assigning identical text again raises
         // no notification.
         OnPropertyChanged(ci.ConsultaParcial);
      }
   }
}
