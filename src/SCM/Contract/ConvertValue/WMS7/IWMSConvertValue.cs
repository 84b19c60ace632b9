/*
 * Extends IConvertValue with a dictionary lookup that takes a string parameter plus warehouse
 * info, so one parameter can map differently per warehouse.
 */
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using System.Collections.Generic;

namespace SCM.Contract.ConvertValue.WMS7
{
    public interface IWMSConvertValue: IConvertValue
    {
        Dictionary<string, string> GetConvertDictionary(string param, DTO_WMS_WAREHOUSE_INFO wh);
    }
}
