/*
 * Response model that pairs a success flag and message with a data object. The data object holds
 * two note strings, a list of UploadedFileInfo items and a DateTime.
 */
using Alpata.Model.General.ViewModel;
using System;
using System.Collections.Generic;

namespace GalbeLor.SigortaSystem.Model.ViewModel
{
    public class CariDokumanUploadResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public CariDokumanUploadData Data { get; set; }
    }

    public class CariDokumanUploadData
    {
        /// <summary>
        /// This is a string here, while the entity's CariId is a long.
        /// </summary>
        public string CariId { get; set; }
        public string Not { get; set; }
        public string OzelNot { get; set; }
        public List<UploadedFileInfo> UploadedFiles { get; set; }
        public DateTime UploadDate { get; set; }
    }
}
