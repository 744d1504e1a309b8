using DORVOLIO.Services;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;
using Xunit;

namespace DORVOLIO.Tests
{
    /// <summary>
    /// Import from another POS database (issue 11). Runs against the local MariaDB server, reached as
    /// user dorvolio/dorvolio on 127.0.0.1:3306 (.ci/run starts it and creates the user); the test
    /// creates its own database and rows.
    /// </summary>
    public class ExternalEntitiesTests
    {
        const string Server = "Server=127.0.0.1;Port=3306;User ID=dorvolio;Password=dorvolio";

        static string CreateDb(params string[] sql)
        {
            var name = "britelix_" + Guid.NewGuid().ToString("N")[..8];
            using (var c = new MySqlConnection(Server))
            {
                c.Open();
                using var cmd = c.CreateCommand();
                cmd.CommandText = $"CREATE DATABASE {name} CHARACTER SET utf8";
                cmd.ExecuteNonQuery();
            }
            var constr = $"{Server};Database={name}";
            using (var c = new MySqlConnection(constr))
            {
                c.Open();
                foreach (var s in sql)
                {
                    using var cmd = c.CreateCommand();
                    cmd.CommandText = s;
                    cmd.ExecuteNonQuery();
                }
            }
            return constr;
        }

        [Fact]
        public async Task J75_ImportFromBritelix()
        {
            var constr = CreateDb(
                "CREATE TABLE proveedor (ProveedorID varchar(10) NOT NULL PRIMARY KEY, NombreES varchar(60) NOT NULL, NombreCN varchar(60) NOT NULL, PersonaContacto varchar(60) NOT NULL, Telefono varchar(20) NOT NULL, Domicilio varchar(120) NOT NULL, ConsultaParcial varchar(30) NOT NULL)",
                "INSERT INTO proveedor VALUES ('P2','Suministros Sur','','Ana','600000002','Calle 2',''), ('P1','Distribuciones Norte','','Luis','600000001','Calle 1','')",
                "CREATE TABLE agente (AgenteID smallint unsigned NOT NULL PRIMARY KEY, Nombre varchar(60) NOT NULL, Telefono varchar(20) NOT NULL)",
                "INSERT INTO agente VALUES (1,'pedro','')",
                "CREATE TABLE cliente (EmpresaID bigint(12) unsigned NOT NULL PRIMARY KEY, AgenteID smallint unsigned NOT NULL, NombreES varchar(60), NombreCN varchar(60), CIF varchar(30), Domicilio varchar(120), CodigoPostal varchar(20), Poblacion varchar(60), Provincia varchar(60), Pais varchar(60), Telefono varchar(20), Email varchar(60), Descuento decimal(5,2), IVAClase tinyint unsigned, ReglaIVA tinyint unsigned)",
                "INSERT INTO cliente VALUES (7,1,'Bar Central','','B12345678','Plaza 1','28001','Madrid','Madrid','ES','910000000','bar@example.com',5,0,1)",
                "CREATE TABLE ivatipo (IVAID smallint unsigned NOT NULL PRIMARY KEY, IVA float(5,2) NOT NULL, REQ float(5,2) NOT NULL, Nombre varchar(30) NOT NULL, Bloqueado tinyint(1) NOT NULL, IVA1 float(5,2) NOT NULL, IVA2 float(5,2) NOT NULL, Observacion text NOT NULL, REQ1 float(5,2) NOT NULL, REQ2 float(5,2) NOT NULL)",
                "INSERT INTO ivatipo VALUES (1,21,5.2,'General',0,0,0,'',0,0), (2,10,1.4,'Reducido',0,0,0,'',0,0)",
                "CREATE TABLE articulo (ArticuloID varchar(20) NOT NULL PRIMARY KEY, CodigoBarra varchar(20) NOT NULL, NombreES varchar(80) NOT NULL, NombreCN varchar(80) NOT NULL, PrecioCoste decimal(12,4) NOT NULL, PrecioDetalle decimal(12,4) NOT NULL, Descuento float(5,2) NOT NULL, Descripcion text NOT NULL, ClaseID smallint unsigned NOT NULL, ProveedorID varchar(10) NOT NULL)",
                "INSERT INTO articulo VALUES ('A1','8400000000011','Aceite','',2.5,4.95,0,'',1,'P1'), ('A2','8400000000028','Pan','',0.4,0.9,0,'',2,'P2')",
                "CREATE TABLE stock (ArticuloID varchar(20) NOT NULL, Stock decimal(18,2), MaxiStock decimal(18,2) NOT NULL, MiniStock decimal(18,2) NOT NULL, AlmacenID smallint unsigned NOT NULL, SitioEnAlmacen varchar(60) NOT NULL)",
                "INSERT INTO stock VALUES ('A1',12,0,0,1,''), ('A2',30,0,0,1,'')");
            var sp = DORVOLIO.Example.Program.BuildServices(Path.Combine(Path.GetTempPath(), $"j75_{Guid.NewGuid():N}.db"));
            var ext = sp.GetRequiredService<ExternalDatasService>();

            var suppliers = ext.BritelixSupplier(constr).ToList();
            Assert.Equal(new[] { "P1", "P2" }, suppliers.Select(a => a.ProveedorID));
            Assert.Equal("Distribuciones Norte", suppliers[0].NombreES);

            var clients = ext.BritelixClientV1(constr).ToList();
            Assert.Equal("pedro", Assert.Single(clients).Agente);
            Assert.Equal(1, ext.BritelixClientV1Import(constr, clients));

            var db = sp.GetRequiredService<DORVOLIO.Models.SessionState>().fsql;
            var customer = db.Select<DORVOLIO.Models.Dto.CustomersLite>().Where(a => a.CompanyName == "Bar Central").First();
            Assert.Equal("B12345678", customer.TaxNumber);
            Assert.Equal(5, customer.Discount);
            var agent = db.Select<DORVOLIO.Models.Dto.ConfigLite>().Where(a => a.Username == "pedro").First();
            Assert.Equal(agent.EmployeeID, customer.EmployeeID);

            // ivatipo holds the rate as a percentage (21, 10); the shop's Tax is a fraction
            Assert.Equal(new[] { 0.21f, 0.10f }, ext.BritelixProdtct(constr, ver: 1).OrderBy(a => a.UserCode).Select(a => a.Tax));
            var products = ext.BritelixProdtct(constr).ToList();
            Assert.Equal(new List<int> { 2, 0, 0, 0 }, await sp.GetRequiredService<ImportExportService<DORVOLIO.Models.Dto.ProductsImport>>().ImportProducts(products));
            var shop = db.Select<DORVOLIO.Models.Dto.ProductsLite>().OrderBy(a => a.UserCode).ToList();
            Assert.Equal(new[] { "Aceite", "Pan" }, shop.Select(a => a.ProductName));
            Assert.Equal(new[] { 0.21f, 0.10f }, shop.Select(a => a.Tax));

            // a Britelix employee record's JSON and Excel export carry its name but not its password
            var employee = new Britelix.empleado { Nombre = "pedro", Contrasena = "clave1" };
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(employee);
            Assert.Contains("pedro", json);
            Assert.DoesNotContain("clave1", json);
            var sheet = await ImportExportsService.Export2StreamS(new List<Britelix.empleado> { employee }, Densen.Service.ExportType.Excel);
            var cells = MiniExcelLibs.MiniExcel.Query(sheet.Stream).SelectMany(r => ((IDictionary<string, object>)r).Values).Select(v => v?.ToString()).ToList();
            Assert.Contains("pedro", cells);
            Assert.DoesNotContain("clave1", cells);
        }
    }
}
