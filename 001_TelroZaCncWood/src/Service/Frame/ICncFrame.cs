/*
 * One-method contract returning FrameVectors; CncFrameBase implements it as a virtual method.
 */
using TelroZa.Revit.FramingExtensions4D.Classes.Profile;

namespace TelroZa.CncWood.Service.Frame
{
    public interface ICncFrame
    {
        FrameVectors GetFrameVectors();
    }
}
