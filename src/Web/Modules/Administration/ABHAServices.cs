/*
 * Plain data classes with public get/set properties and no logic. OTPOUT nests the others: it
 * carries a message, a transaction id, a Tokens pair, an ABHAProfile, an isNew flag and an Error,
 * so one object can hold any mix of these parts.
 */
using System.Collections.Generic;
using System.Security.Cryptography;

namespace TellaNex.Web.Modules.Administration
{
    public class ABHAProfile
    {
        public string firstName { get; set; }
        public string middleName { get; set; }
        public string lastName { get; set; }
        public string dob { get; set; }
        public string gender { get; set; }
        public string photo { get; set; }
        public string mobile { get; set; }
        /// <summary>
        /// email is typed as object rather than string, so whatever value is assigned is kept
        /// without conversion.
        /// </summary>
        public object email { get; set; }
        /// <summary>
        /// phrAddress is a list, so one profile can carry several of these addresses, or null when
        /// none was set.
        /// </summary>
        public List<string> phrAddress { get; set; }
        public string address { get; set; }
        public string districtCode { get; set; }
        public string stateCode { get; set; }
        public string pinCode { get; set; }
        public string abhaType { get; set; }
        public string stateName { get; set; }
        public string districtName { get; set; }
        public string ABHANumber { get; set; }
        public string abhaStatus { get; set; }

    }
    public class OTPOUT
    {
        public string message { get; set; }
        public string txnId { get; set; }
        public Tokens tokens { get; set; }
        public ABHAProfile ABHAProfile { get; set; }
        public bool isNew { get; set; }
        public Error error { get; set; }

    }
    public class Tokens
    {
        public string token { get; set; }
        /// <summary>
        /// expiresIn and refreshExpiresIn are plain ints; nothing here fixes their unit.
        /// </summary>
        public int expiresIn { get; set; }
        public string refreshToken { get; set; }
        public int refreshExpiresIn { get; set; }
    }
    public class Error
    {
        public string code { get; set; }
        public string message { get; set; }
    }
}
