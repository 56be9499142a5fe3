/*
 * Holds a one-entry list that maps the booking-accounts label to
 * TypeOfDesignationEnum.COMP_BookingAccounts, a value the main list in
 * TypeOfDesignationEnumStringList does not offer.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;
#pragma warning disable 1591

namespace PersonnelStringLists
{
    public class TypeOfDesignationEnumCompStringList : VEnumStringList<TypeOfDesignationEnum>
    {
        public override void Initialize()
        {
            AddVObject("Buchungskonten", TypeOfDesignationEnum.COMP_BookingAccounts);
        }
    }
}
#pragma warning restore 1591
