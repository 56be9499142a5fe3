using PersonnelWrapper;
using VarCom10;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PayScaleLevelStringList
    public partial class PayScaleLevelStringList : PayScaleLevelStringListBase
    {
        #pragma warning disable CS0169 // Never used
        private string mOidPayScaleGroup;
        #pragma warning restore CS0169

        // Begin code ref to Method GetPayScaleLevelFromIndex
        // Method: GetPayScaleLevelFromIndex
        public int GetPayScaleLevelFromIndex(int index)
        {
            int Lresult;
            Lresult = GetObject(ref index).GetPayScaleLevel();
            return Lresult;
        }
        // Eof code ref to Method GetPayScaleLevelFromIndex

        // Begin code ref to Method GetIndexFromPayScaleLevel
        // Method: GetIndexFromPayScaleLevel
        public int GetIndexFromPayScaleLevel(int payScaleLevel)
        {
            int Lresult = default;
            for ( int i = 0; i <  Count; i++)
            {
                if (GetObject(ref i).GetPayScaleLevel() == payScaleLevel)
                {
                    Lresult = i;
                }
            }
            return Lresult;
        }
        // Eof code ref to Method GetIndexFromPayScaleLevel
    }
    // Eof Entity: PayScaleLevelStringList
    // End code region Class
}
