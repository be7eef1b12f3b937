/*
 * Private backing fields of the partial ConductorEmployee class. The DateTime fields start at
 * DateTime.MinValue and the reference fields, _Photo's byte array included, start at null until
 * they are assigned.
 */
using System;

namespace VELNOLIA.DataEntity
{
    public partial class ConductorEmployee
    {
        #region Private Members

        private int _ID;
        private string _IDCard;
        private string _Name;
        private bool _Sex;
        private string _Phone;
        private string _Landscape;
        private string _Address;
        private DateTime _BirthDay;
        private byte[] _Photo;
        private string _ServiceUnit;
        private string _Education;
        private string _ServiceCardNO;
        private DateTime _ServiceCardNOFromDate;
        private DateTime _ServiceCardNOToDate;
        private int _BusID;
        private string _CreateUser;
        private string _UpdateUser;
        private DateTime _UpdateDateTime;
        private short _Flag;
        private DateTime _FlagDateTime;

        #endregion
    }
}
