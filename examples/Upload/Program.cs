/*
 * Runs a small ASP.NET Core app whose controller takes a multipart form at POST /upload and
 * replies with the notes, the uploaded file names and the server's local time; it never reads or
 * saves the file contents.
 */
using Alpata.Model.General.ViewModel;
using GalbeLor.SigortaSystem.Model.ViewModel;
using Microsoft.AspNetCore.Mvc;
using RalveVo.Model.ViewModel;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers();
var app = builder.Build();
app.MapControllers();
app.Run();

public class UploadController : ControllerBase
{
    [HttpPost("upload")]
    public CariDokumanUploadResponse Upload([FromForm] CariDokumanUploadRequest request) => new()
    {
        Success = true,
        Data = new()
        {
            Not = request.Not,
            OzelNot = request.OzelNot,
            UploadedFiles = request.Files.Select(f => new UploadedFileInfo { FileName = f.FileName }).ToList(),
            UploadDate = DateTime.Now
        }
    };
}
