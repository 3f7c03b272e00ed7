/*
 * Request model holding KimlikNo, two note strings and a list of ASP.NET Core IFormFile uploads.
 */
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;

namespace RalveVo.Model.ViewModel
{
    public class CariDokumanUploadRequest
    {
        public string KimlikNo { get; set; }
        public string Not { get; set; }
        public string OzelNot { get; set; }
        public List<IFormFile> Files { get; set; }
    }
}
