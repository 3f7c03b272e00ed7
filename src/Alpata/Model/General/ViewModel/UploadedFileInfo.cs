/*
 * Carries only an uploaded file's name, as echoed by the upload endpoint.
 */
namespace Alpata.Model.General.ViewModel
{
    public class UploadedFileInfo
    {
        public string FileName { get; set; }
    }
}
