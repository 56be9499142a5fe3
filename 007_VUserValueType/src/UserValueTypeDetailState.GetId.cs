/*
 * Reports the detail state's identifier by returning the STATE_ID member from the GetId override.
 */
using System;
using VarCom10;

using String = System.String;


namespace VUserValueType
{
    public partial class UserValueTypeDetailState : VarCom10.VDetailState<PersonnelWrapper.ValueType, EmptyData>
    {
        #region STATE_ID

        /// <summary>
        /// The result is whatever STATE_ID holds when called.
        /// </summary>
        public override String GetId()
        {
            return STATE_ID;
        }

        #endregion
    }
}
