/*
 * Prints each argument beside its masked form, reads Order.OrderNo's mapping attributes by
 * reflection, then drives one CodeConverter through its three interfaces. SetType("Cutting") must
 * run before GetType("Cutting"), which indexes the registry directly.
 */
using AutoMapper.Configuration.Conventions;
using Quantum.FrameWorkCore.CommonModels;
using SCM.Contract.ConvertValue.Common;
using SCM.Contract.ConvertValue.Common.Extension;
using SCM.Contract.ConvertValue.Configration;
using SCM.Contract.ConvertValue.WMS7;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

foreach (var key in args)
{
    Console.WriteLine($"\"{key}\" masked: \"{key.Masking()}\"");
}

var property = typeof(Order).GetProperty(nameof(Order.OrderNo));
// Throws if OrderNo loses its MapTo attribute, since GetCustomAttribute then returns null.
Console.WriteLine($"{property.Name} maps to {property.GetCustomAttribute<MapToAttribute>().PropertyName}, KMSConvert: {property.IsDefined(typeof(KMSConvertAttribute))}");

var converter = new CodeConverter();
// "EA=Each,BOX=Box" splits into EA to Each and BOX to Box, printed as "EA=Each, BOX=Box".
Print("IPackageUomConvert", ((IPackageUomConvert)converter).GetConvertDictionaryID("EA=Each,BOX=Box"));
Print("IWMSConvertValue", ((IWMSConvertValue)converter).GetConvertDictionary("A01=Aisle 1,B02=Aisle 2", new DTO_WMS_WAREHOUSE_INFO()));
IConvertManufactureProcesses processes = converter;
processes.SetType("Cutting");
// The generator registered for "Cutting" builds a dictionary of CUTTING to Cutting, so this prints
// CUTTING=Cutting.
Print("IConvertManufactureProcesses Cutting", processes.GetType("Cutting").GenerateFunc());
Console.WriteLine($"HasType Welding: {processes.HasType("Welding")}");

static void Print(string name, Dictionary<string, string> dictionary)
{
    Console.WriteLine($"{name}: {string.Join(", ", dictionary.Select(pair => $"{pair.Key}={pair.Value}"))}");
}

public class Order
{
    [MapTo("order_No"), KMSConvert]
    public string OrderNo { get; set; }
}

public class CodeConverter : IPackageUomConvert, IWMSConvertValue, IConvertManufactureProcesses
{
    private readonly Dictionary<string, ManufactureProcessesTypeInfo> types = new Dictionary<string, ManufactureProcessesTypeInfo>();

    // param lists the codes as "CODE=Display" pairs, separated by commas.
    public Dictionary<string, string> GetConvertDictionaryID(string param)
    {
        // "A01=Aisle 1,B02=Aisle 2" gives A01 to "Aisle 1" and B02 to "Aisle 2"; a pair without
        // '=' or a repeated code throws.
        return param.Split(',').Select(pair => pair.Split('=')).ToDictionary(pair => pair[0], pair => pair[1]);
    }

    public Dictionary<string, string> GetConvertDictionary(string param, DTO_WMS_WAREHOUSE_INFO wh)
    {
        return GetConvertDictionaryID(param);
    }

    public void SetType(string type)
    {
        // The indexer replaces an earlier entry rather than throwing; the lambda builds a new
        // dictionary per call.
        types[type] = new ManufactureProcessesTypeInfo
        {
            Key = type,
            Value = type,
            GenerateFunc = () => new Dictionary<string, string> { [type.ToUpperInvariant()] = type }
        };
    }

    public bool HasType(string type)
    {
        return types.ContainsKey(type);
    }

    public ManufactureProcessesTypeInfo GetType(string type)
    {
        // Throws KeyNotFoundException for a type never passed to SetType; check HasType first.
        return types[type];
    }
}
