/*
 * Fills the list with active system value types for one classification. Each entry is labelled
 * with its key, a space and its short description, and the entries are sorted on the value type
 * number. The constructor converts the classification into a position in
 * ClassificationEnumStringList, and the base class stores it in mIndex. Reload is then called.
 * Initialize converts mIndex back into the enum, queries with that filter and adds a copy of each
 * result. If the query throws a VException, the list keeps whatever was added before the failure.
 */
using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists;

public class ValueTypeSysActiveStringList : ValueTypeStringList
{
    private ClassificationEnumStringList mClassificationEnumStringList;

    /// <summary>
    /// The classification is turned into a position and later turned back, so it must appear in
    /// ClassificationEnumStringList.
    /// </summary>
    public ValueTypeSysActiveStringList(ClassificationEnum classification) : base(new ClassificationEnumStringList().GetIndex(classification))
    {
        // Reload runs after the base constructor has stored mIndex.
        Reload();
    }

    public override void Initialize()
    {
        ValueTypeFilter valueTypeFilter = null;
        Sortierung sortierung = null;
        SortierungElement sortierungElement = null;
        List<SortierungElement> list = null;
        List<ValueType> valueTypes = null;
        ValueType valueType = null;
        // A fresh lookup list is used for each Initialize call and disposed at the end of that
        // call.
        mClassificationEnumStringList = new ClassificationEnumStringList();
        List<ValueTypeFilter> filters = new List<ValueTypeFilter>();
        valueTypeFilter = new ValueTypeFilter();
        // Every criterion except classification is cleared, so only the classification narrows the
        // results.
        valueTypeFilter.ClearValueTypeKey();
        valueTypeFilter.ClearTypeOfValueType();
        valueTypeFilter.ClearCategory();
        valueTypeFilter.SetClassification(mClassificationEnumStringList.GetEnum(mIndex));
        valueTypeFilter.ClearRankingNumber();
        filters.Add(valueTypeFilter);
        sortierung = new Sortierung();
        sortierungElement = new SortierungElement();
        // A single sort element on VALUETYPENUMBER decides the order in which entries are added.
        sortierungElement.SetAttributeName("VALUETYPENUMBER");
        sortierungElement.SetOrder(aSort: true);
        list = new List<SortierungElement>();
        list.Add(sortierungElement);
        sortierung.SetSortierungElements(list);
        // A VException is caught and ignored, so the list may be empty or only partly filled
        // afterwards.
        try
        {
            valueTypes = ValueType.GetActiveSystemValueTypes(filters, sortierung);
            int num = 0;
            while (num < valueTypes.Count)
            {
                valueType = valueTypes[num];
                // A key K and a short description D give the label "K D". Each result is copied,
                // so the list holds its own ValueType objects.
                AddVObjectPointer(valueType.GetRoot().GetVTypeKey() + " " + valueType.GetHistory().GetFoundation().GetFoundationGeneral()
                    .GetShortDescription(), new ValueType(valueType));
                num++;
            }
        }
        catch (VException)
        {
        }
        // Because the exception is caught, the filter list is always released, whether or not the
        // query failed.
        NetHelpers.delVec(ref filters);
        if (mClassificationEnumStringList != null)
        {
            mClassificationEnumStringList.Dispose();
        }
    }
}
