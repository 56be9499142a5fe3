/*
 * Maps the handover modes "in person" and "by post" to TypeOfDeliveryEnum values. The nokind entry
 * gets an empty label, so it shows as a blank choice.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using NorraTix10;


namespace PersonnelStringLists
{
    public class TypeOfElenaDeliveryEnumStringList : VEnumStringList<TypeOfDeliveryEnum>
    {
        public override void Initialize()
        {
            AddVObject("", TypeOfDeliveryEnum.nokind);
            AddVObject("persönlich", TypeOfDeliveryEnum.personal);
            AddVObject("per Post", TypeOfDeliveryEnum.PerPost);
        }
    }
}
