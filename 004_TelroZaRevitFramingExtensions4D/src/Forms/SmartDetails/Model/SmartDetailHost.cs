/*
 * Pairs a host element, which may be linked, with the info persisted on it. Persist writes
 * HostInfo onto the host, and Refresh reloads it from there.
 */
using TelroZa.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

public class SmartDetailHost
{
    public ElementOrLinkedElement Host;
    public IHInfo HostInfo;
    public Document CurrentProjectDocument;

    public SmartDetailHost(ElementOrLinkedElement host, IHInfo hostInfo, Document currentProjectDocument)
    {
        CurrentProjectDocument = currentProjectDocument;
        Host = host;
        HostInfo = hostInfo;
    }
    public bool IsHostInfoIdEqualToHostElementId()
    {
        // When both sides come out null, for example with no HostInfo and no Host, this yields
        // true.
        return HostInfo?.HostInfo.UId == Host?.Instance?.UniqueId;
    }

    public void Persist()
    {
        HostInfo?.PersistOn(Host);
    }

    public void Refresh()
    {
        // Replaces the in-memory HostInfo with what is stored on Host, dropping any changes that
        // were not persisted.
        HostInfo = IHInfo.GetPersisted(Host);
    }
}
