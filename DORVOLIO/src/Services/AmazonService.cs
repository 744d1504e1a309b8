/*
 * Converts MRW shipment exports into tab-separated Amazon shipping confirmation files.
 * GetAmazonTicket finds each .txt file directly in the application base directory and hands it to
 * ConvMrw2Amazon. That method reads the rows into MrwTicket objects, maps each one to an
 * AmazonTicket and writes them to Output under the input's name plus _amazon.txt. Both conversion
 * methods are static and use none of the instance state. A non-empty args array also makes them
 * write .xlsx copies of the input rows and the converted rows.
 */
using System.ComponentModel;
using DORVOLIO.API;
using DORVOLIO.Models;
using Microsoft.Extensions.Logging;
using MiniExcelLibs;
using MiniExcelLibs.Attributes;
using MiniExcelLibs.Csv;

namespace DORVOLIO.Services;

/// <summary>
/// Implementing the transient marker makes ServiceRegisterLite register this class as a transient
/// of its own type; ServiceRegister adds nothing for it, because the marker is its only interface
/// and that gets filtered out.
/// </summary>
public class AmazonService : ServiceCollectionExtension.ITransientDependency
{
  
  protected GlobalValue _公共;
  protected SessionState _state;
  protected ILogger<AmazonService> _logger;
  protected POSLogService _log; 
  protected Connector _connector;
  
  protected AppResService _restService;
  protected AppSettingDataService _appSettingDataService;
  public string 多点数据选定 { get; set; }

  public string 分店选定 { get; set; }
  
 public AmazonService(
    ILogger<AmazonService> logger,
    SessionState state,
    GlobalValue 公共,
    Connector connector,
  POSLogService _log,
    DORVOLIO.API.AppResService restService,
    AppSettingDataService appSettingDataService)
  {
    
    _logger = logger;
    _公共 = 公共;
    _state = state;
    _connector = connector;
    this._log = _log;
    _restService = restService;
    _appSettingDataService = appSettingDataService;
 }
 
 /// <summary>
 /// Only the top level of the base directory is searched, and "OK" is returned whenever the loop
 /// finishes; an exception from any file's conversion stops the loop and propagates to the caller.
 /// </summary>
 public static string GetAmazonTicket(string [] args)
    {
        string root =  AppDomain.CurrentDomain.BaseDirectory;
        string dirOutput = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Output");
        if (!Directory.Exists(dirOutput)) Directory.CreateDirectory(dirOutput);
        var files = Directory.GetFiles(root, "*.txt").ToList();
        // Tab is the separator every output file is written with.
        var config = new CsvConfiguration() { Seperator = '\t' };
        foreach (var file in files)
        {
            ConvMrw2Amazon(file, dirOutput, config, args);
        }
        return "OK";
    }
    public static void ConvMrw2Amazon(string inputfile,string dirOutput=null, CsvConfiguration config=null,string[] args=null)
    {
        // These defaults repeat what GetAmazonTicket passes, so a single file can be converted by
        // calling this method on its own.
        config ??= new CsvConfiguration() { Seperator = '\t' };
        dirOutput ??= Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Output");
        if (!Directory.Exists(dirOutput)) Directory.CreateDirectory(dirOutput);
        string nameOutput = Path.GetFileNameWithoutExtension(inputfile);
        string targetFile = Path.Combine(dirOutput, nameOutput + "_amazon.txt");
        // An existing target is never overwritten: the file is skipped and only a message is
        // logged, so rerunning the batch converts just the inputs that have no output yet.
        if (!File.Exists(targetFile))
        {
            // Columns are matched to MrwTicket by their column name, alias or property name, and
            // Fecha must parse as a date.
            var MrwTickets = MiniExcel.Query<MrwTicket>(inputfile, excelType: ExcelType.CSV).ToList();
            // Any non-empty args array, whatever it holds, turns on the Excel copies here and
            // after the mapping.
            if (args != null && args.Length > 0)
                MiniExcel.SaveAs(Path.Combine(dirOutput, nameOutput + ".xlsx"), MrwTickets, excelType: ExcelType.XLSX, overwriteFile: true);
          
            List<AmazonTicket> AmazonTickets = new List<AmazonTicket>();
            foreach (var ticket in MrwTickets)
            {
                // The order id comes from Referencia, and the date is written month first,
                // zero-padded and dash-separated as MM-dd-yyyy. The tracking number drops its
                // sixth character, so 12345X6789 becomes 123456789, which means N_Envio must hold
                // at least six characters. Carrier code and ship method are fixed values, while
                // the item id, quantity and carrier name stay unset.
                AmazonTickets.Add(new AmazonTicket()
                {
                    Order_id = ticket.Referencia,
                    Ship_date= ticket.Fecha.ToString("MM-dd-yyyy"),
                    Carrier_code = "MRW",
                    Tracking_number = ticket.N_Envio.Remove(5, 1),
                    Ship_method = "Urgente 19"
                }); 
            }
          
            if (args != null && args.Length > 0)
                MiniExcel.SaveAs(Path.Combine(dirOutput, nameOutput + "_amazon.xlsx"), AmazonTickets, excelType: ExcelType.XLSX, overwriteFile: true);
            // The CSV output uses the separator from config, and its header row comes from the
            // DisplayName values on AmazonTicket.
            MiniExcel.SaveAs(targetFile, AmazonTickets, excelType: ExcelType.CSV, configuration: config, overwriteFile: true);
            Ultis.Log(Path.GetFileName(inputfile) + " 转换为 Output\\" + Path.GetFileName(targetFile));
        }
        else
        {
            Ultis.Log("目标文件 Output\\" + Path.GetFileName(targetFile) + " 已存在.");
        }
    }
}

/// <summary>
/// Each property binds to the input column named by its ExcelColumnName (the MRW header above) or an
/// alias, else by its DisplayName, or to its own name when it has none.
/// </summary>
public class MrwTicket
{
    //N° Abonado  Depto.  FECHA   N° Envío   N° Lote Tipo de Cobro   Bultos  Kg.    Imp.Reemb. Referencia  Destinatario    Dirección   C.P.    Población   Pais    Servicio    Retorno Albarán
    [ExcelColumnName("N° Abonado", aliases: new[] { "Abonado" })]
    public string? Abonado { get; set; }
    [DisplayName("Depto.")]
    public string? Depto { get; set; }
    [ExcelColumnName("FECHA", aliases: new[] { "Fecha" })]
    public DateTime Fecha { get; set; }
    [ExcelColumnName("N° Envío", aliases: new[] { "N. Envio" })]
    public string? N_Envio { get; set; }
    [ExcelColumnName("N° Lote", aliases: new[] { "N. Lote" })]
    public string? N_Lote { get; set; }
    [DisplayName("Tipo de Cobro")]
    public string? TipoDeCobro { get; set; }
    public string? Bultos { get; set; }
    [DisplayName("Kg.")]
    public string? Kg { get; set; }
    [ExcelColumnName("Imp.Reemb.", aliases: new[] { "Imp Reemb." })]
    public string? ImpReemb { get; set; }
    /// <summary>
    /// Referencia supplies the Amazon order id of each converted row.
    /// </summary>
    public string? Referencia { get; set; }
    public string? Destinatario { get; set; }
    [ExcelColumnName("Dirección", aliases: new[] { "Direccion" })]
    public string? Direccion { get; set; }
    [DisplayName("C.P.")]
    public string? CP { get; set; }
    [ExcelColumnName("Población", aliases: new[] { "Poblacion" })]
    public string? Poblacion { get; set; }
    public string? Pais { get; set; }
    public string? Servicio { get; set; }
    [ExcelColumnName("Retorno Albarán", aliases: new[] { "Retorno Alb." })]
    public string? RetornoAlb { get; set; }
}
/// <summary>
/// Each property is one output column, headed by its DisplayName. Every value is a string, so
/// ship-date carries text that was already formatted during conversion.
/// </summary>
public class AmazonTicket
{
    //order-id   order-item-id   quantity    ship-date   carrier-code    carrier-name    tracking-number ship-method
    [DisplayName("order-id")] public string? Order_id { get; set; }
    [DisplayName("order-item-id")] public string? Order_item_id { get; set; }
    [DisplayName("quantity")] public string? Quantity { get; set; }
    [DisplayName("ship-date")] public string? Ship_date { get; set; }
    [DisplayName("carrier-code")] public string? Carrier_code { get; set; }
    [DisplayName("carrier-name")] public string? Carrier_name { get; set; }
    [DisplayName("tracking-number")] public string? Tracking_number { get; set; }
    [DisplayName("ship-method")] public string? Ship_method { get; set; }
}
