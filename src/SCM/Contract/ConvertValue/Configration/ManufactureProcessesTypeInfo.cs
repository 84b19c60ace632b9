/*
 * Pairs a conversion contract, which registers, checks and fetches entries by a type string, with
 * the info class that describes each entry: key, value, link and a dictionary generator.
 */
using System;
using System.Collections.Generic;

namespace SCM.Contract.ConvertValue.Configration
{
    public interface IConvertManufactureProcesses : Quantum.FrameWorkCore.WebUI.AttributeTool.IConvertValue
    {
        void SetType(string type);
        bool HasType(string type);
        ManufactureProcessesTypeInfo GetType(string type);
    }

    public class ManufactureProcessesTypeInfo
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public string Link { get; set; }
        /// <summary>
        /// A delegate, so the dictionary is built only when a caller invokes it.
        /// </summary>
        public Func<Dictionary<string, string>> GenerateFunc { get; set; }
    }
}
