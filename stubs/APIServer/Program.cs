// Stand-in for the server behind APIService.asmx: the SOAP service the client calls, over SQLite.
// Settings: --urls, --Database (file, made afresh from schema.sql and --Seed when missing).
using Microsoft.Extensions.FileProviders;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
string dbPath = builder.Configuration["Database"] ?? Path.Combine(AppContext.BaseDirectory, "evnolin.db");
string seedPath = builder.Configuration["Seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.sql");
APIServer.Db.Init(dbPath, Path.Combine(AppContext.BaseDirectory, "schema.sql"), seedPath);

builder.Services.AddSoapCore();
builder.Services.AddSingleton<APIServer.IAPIService, APIServer.APIService>();
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.Combine(AppContext.BaseDirectory, "Update_School")),
    RequestPath = "/Update_School",
    ServeUnknownFileTypes = true
});
((IApplicationBuilder)app).UseSoapEndpoint<APIServer.IAPIService>("/APIService.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();
