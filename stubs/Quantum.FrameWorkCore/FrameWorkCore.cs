// Stand-in for the Quantum.FrameWorkCore framework, which no registry serves: only the two types
// this library names, left empty because the library uses no member of either.
namespace Quantum.FrameWorkCore.WebUI.AttributeTool
{
    public interface IConvertValue
    {
    }
}

namespace Quantum.FrameWorkCore.CommonModels
{
    public class DTO_WMS_WAREHOUSE_INFO
    {
    }
}
