/*
 * Extends IConvertValue with one lookup that returns a string-to-string dictionary for a given
 * string parameter.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using System.Collections.Generic;

namespace SCM.Contract.ConvertValue.Configration
{
    public interface IPackageUomConvert : IConvertValue
    {
        Dictionary<string, string> GetConvertDictionaryID(string param);
    }
}
