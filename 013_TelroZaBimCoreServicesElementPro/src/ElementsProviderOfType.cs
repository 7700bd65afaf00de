/*
 * Supplies a Revit document's elements through a value provider: each Provide call passes the
 * document and the type stored at construction to CollectorUtils.
 */
using System;
using System.Collections.Generic;
using TelroZa.Common.ValueProviders.Interfaces;
using TelroZa.ElementUtils;
using Autodesk.Revit.DB;

namespace TelroZa.BimCore.Services.ElementProviders;

public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
{
    private Type _type;

    public ElementsProviderOfType(Type type)
    {
        _type = type;
    }

    public List<Element> Provide(Document doc)
    {
        return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}
