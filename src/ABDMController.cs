/*
 * Exposes HTTP GET endpoints that drive a login flow against an external gateway and store the
 * results in the database. Gateway settings are read from the first row of the Companies table.
 * Abdmsessions opens a session and stores its token. The OTP endpoints send an encrypted
 * identifier, keep the returned transaction id, and later confirm an encrypted OTP. The confirm
 * step writes the returned profile to TransHostPatient and ABDM. Each endpoint catches every
 * exception and returns the string "False" in place of a result.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Administration.Entities;
using TellaNex.LABENTRY;
using TellaNex.Web.Modules.Administration;
using Newtonsoft.Json;
using Serenity;
using Serenity.Data;
using Serenity.Web;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Net;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json.Linq;
using TellaNex.Abdm;

using NetBarcode;

using InputType = NetBarcode.InputType;
using System.Net.Http;
using static TellaNex.Abdm.AbdmRepository;
using System.Security;

namespace TellaNex
{
    /// <summary>
    /// The "[controller]" token becomes the class name without the "Controller" suffix, so the
    /// routes are api/ABDM/{template}, for example api/ABDM/AadharOTP?Aadhar=... for the action
    /// below.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class ABDMController : ControllerBase
    {
        /// <summary>
        /// Supplied by dependency injection; every helper in this class opens and disposes its own
        /// connection from it instead of sharing one.
        /// </summary>
        protected ISqlConnections SqlConnections { get; }
        public ABDMController(ISqlConnections sqlConnections)
        {
            SqlConnections = sqlConnections;
        }
        /// <summary>
        /// Holds the session access token set by setdata. With default controller activation a new
        /// instance serves each request, so the value only lives for the request that called
        /// Abdmsessions.
        /// </summary>
        public string secenid { get; set; }

        /// <summary>
        /// Opens a gateway session with the stored client credentials and saves the returned
        /// tokens. It then sends the configured APIURL to the bridges endpoint and returns the raw
        /// body of the getServices call. The OTP endpoints call it when no token is stored.
        /// </summary>
        [HttpGet("Abdmsessions")]
        public async Task<object> Abdmsessions()
        {

            try
            {
                // GetData never returns a null Company: it falls back to an empty row, so missing
                // settings appear as null fields rather than a null reference.
                var x = GetData();
                var d = new MyData();
                d.clientId = ((companyData)x).Company.clientId;
                d.clientSecret = ((companyData)x).Company.clientSecret;
                // The grant type value comes from the column named client_credentials, not from a
                // literal string.
                d.grantType = ((companyData)x).Company.client_credentials;
                using (HttpClient client = new HttpClient())
                {
                    // Newtonsoft keeps the property names as declared, so the body is
                    // {"clientId":...,"clientSecret":...,"grantType":...}.
                    var strobj = JsonConvert.SerializeObject(d);

                    StringContent content = new StringContent(strobj, Encoding.UTF8, "application/json");
                   
                    // Gegateway is a base address with no trailing slash expected; the path is
                    // appended by plain concatenation.
                    var url = ((companyData)x).Company.Gegateway + "/gateway/v0.5/sessions";

                    // PostAsync does not throw on a non-success status, so an error body is still
                    // deserialized below; only transport or parse failures reach the catch.
                    HttpResponseMessage response = await client.PostAsync(url, content);
                    var responseString = await response.Content.ReadAsStringAsync();
                    
                    MyDataoutput d1 = JsonConvert.DeserializeObject<MyDataoutput>(responseString); 
                    // Persists the tokens to every Companies row and sets secenid. This must run
                    // before the bearer header below, which reuses d1.accessToken.
                    setdata(d1);

                    
                    // Serializes to {"url":...}, carrying the configured APIURL as the bridge
                    // address.
                    var json = new urlset();
                    json.url = ((companyData)x).Company.APIURL;

                    

                    using (HttpClient client1 = new HttpClient())
                    {

                        // The session token just received authorises both the PATCH and the GET
                        // that follow on this client.
                        client1.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", d1.accessToken);
                        var strobj1 = JsonConvert.SerializeObject(json);
                        var content1 = new StringContent(strobj1, Encoding.UTF8, "application/json");
                        
                        // The PATCH response is not read; only the later GET decides what the
                        // endpoint returns.
                        HttpResponseMessage response1 = await client1.PatchAsync(((companyData)x).Company.Gegateway + "/devservice/v1/bridges", content1);
                        HttpResponseMessage response2 = await client1.GetAsync(((companyData)x).Company.Gegateway + "/devservice/v1/bridges/getServices");
                        var responseString1 = await response2.Content.ReadAsStringAsync();
                        // Returns the JSON text unparsed, so the caller receives a string rather
                        // than an object.
                        return responseString1;
                    }
                }
            }
            catch
            {
                // Any failure, including a null Company field used in a URL or a bad JSON body,
                // collapses to this marker string.
                return "False";
            }
        }

        /// <summary>
        /// Request body for the sessions call; all three values come from the Companies row.
        /// </summary>
        public class MyData
        {
            public string? clientId { get; set; }
            public string? clientSecret { get; set; }
            public string? grantType { get; set; }
        }
        /// <summary>
        /// Token response shape; its fields are copied into Companies by setdata, with nulls stored
        /// as empty strings.
        /// </summary>
        public class MyDataoutput
        {
            public string? accessToken { get; set; }
            public string? expiresIn { get; set; }
            public string? refreshExpiresIn { get; set; }
            public string? refreshToken { get; set; }
            public string? tokenType { get; set; }
        }
        public class urlset
        {
            public string? url { get; set; }
        }
        /// <summary>
        /// One shared generator for all calls, seeded once when the class is first used.
        /// </summary>
        static Random random = new Random();
        /// <summary>
        /// Builds a string of the given length from 36 symbols (A–Z, 0–9), picking each character
        /// independently; RandomString(36) yields 36 characters, used as the Request-ID header.
        /// </summary>
        public static string RandomString(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            return new string(Enumerable.Repeat(chars, length)
                .Select(s => s[random.Next(s.Length)]).ToArray());
        }
        /// <summary>
        /// Body for the auth/init call. Null properties are still serialized as null, because the
        /// default Newtonsoft settings do not skip nulls.
        /// </summary>
        public class Aadharmodel
        {
            public string? loginHint { get; set; }
            public string? loginId { get; set; }
            public string? otpSystem { get; set; }
            public List<string>? scope { get; set; }
            public string? txnId { get; set; }
        }
        /// <summary>
        /// Body for the auth/confirm call: the same fields as Aadharmodel in a different order,
        /// with txnId carrying the id saved by an earlier init call.
        /// </summary>
        public class Mobilmodel
        {
            public string? txnId { get; set; }
            public List<string>? scope { get; set; }
            public string? loginHint { get; set; }
            public string? loginId { get; set; }
            public string? otpSystem { get; set; }
        }


        /// <summary>
        /// Starts an OTP login for the given Aadhar value. The value is encrypted with the stored
        /// public key and sent with the Aadhar hint, OTP system and two scopes. The returned txnId
        /// is stored for the confirm step.
        /// </summary>
        [HttpGet("AadharOTP")]
        public async Task<object> AadharOTP(string Aadhar)
        {
            try
            {
                var x = GetData();
                var d = new Aadharmodel();
                // Without a stored token, a session is opened first and the token from that
                // session (secenid) is used as the bearer.
                if (((companyData)x).Company.token == null)
                {
                    // Waits 10 seconds before opening the session, so this branch takes at least
                    // that long on every call.
                    await Task.Delay(10000);
                    await Abdmsessions();
                    // Re-reads the settings after Abdmsessions because setdata has just written
                    // new token columns.
                    dynamic s = GetData();

                    // The loginId column supplies the Base64 public key for RSAEncrypt; the clear
                    // Aadhar value is never sent.
                    d.loginId = RSAEncrypt(((companyData)s).Company.loginId, Aadhar);

                    d.loginHint = ((companyData)s).Company.loginaadhar;
                    d.otpSystem = ((companyData)s).Company.otpaadhar;
                    d.scope = new List<string> { ((companyData)s).Company.scopeaadhar1, ((companyData)s).Company.scopeaadhar2 };
                    var strobj = JsonConvert.SerializeObject(d);
                    using (HttpClient client = new HttpClient())
                    {

                        StringContent content = new StringContent(strobj, Encoding.UTF8, "application/json");
                        client.DefaultRequestHeaders.Add("X-HIU-ID", ((companyData)s).Company.X_HIU_ID);  
                        client.DefaultRequestHeaders.Add("Request-ID", RandomString(36));
                        // The custom format gives UTC time with milliseconds and literal T and Z
                        // characters, for example ...T09:05:03.042Z.
                        client.DefaultRequestHeaders.Add("Timestamp", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                        client.DefaultRequestHeaders.Add("X-CM-ID", ((companyData)s).Company.X_CM_ID);
                        var url = ((companyData)s).Company.Gegateway + "/gateway/v0.5/users/auth/init";
                        // secenid was set inside Abdmsessions during this same request, so it
                        // holds the fresh session token.
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", secenid);

                        HttpResponseMessage response = await client.PostAsync(url, content);
                        var responseString = await response.Content.ReadAsStringAsync();
                        AadharOTPOUT d1 = JsonConvert.DeserializeObject<AadharOTPOUT>(responseString);

                        // Stores txnId (or "" when absent) on every Companies row, where the
                        // confirm endpoints look it up later.
                        setTranID(d1);
                        return d1;
                    }
                }
                else
                {
                    // The stored token branch builds the same body as above from the first read of
                    // the settings, with no delay.
                    d.loginId = RSAEncrypt(((companyData)x).Company.loginId, Aadhar);

                    d.loginHint = ((companyData)x).Company.loginaadhar;
                    d.otpSystem = ((companyData)x).Company.otpaadhar;
                    d.scope = new List<string> { ((companyData)x).Company.scopeaadhar1, ((companyData)x).Company.scopeaadhar2 };
                    var strobj = JsonConvert.SerializeObject(d);
                    using (HttpClient client = new HttpClient())
                    {

                        StringContent content = new StringContent(strobj, Encoding.UTF8, "application/json");
                        client.DefaultRequestHeaders.Add("X-HIU-ID", ((companyData)x).Company.X_HIU_ID);  
                        client.DefaultRequestHeaders.Add("Request-ID", RandomString(36));
                        client.DefaultRequestHeaders.Add("Timestamp", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                        client.DefaultRequestHeaders.Add("X-CM-ID", ((companyData)x).Company.X_CM_ID);
                        var url = ((companyData)x).Company.Gegateway + "/gateway/v0.5/users/auth/init";
                        // Uses the token column directly; it is not refreshed here even if it has
                        // expired.
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", ((companyData)x).Company.token);

                        HttpResponseMessage response = await client.PostAsync(url, content);
                        var responseString = await response.Content.ReadAsStringAsync();
                        AadharOTPOUT d1 = JsonConvert.DeserializeObject<AadharOTPOUT>(responseString);

                        setTranID(d1);
                        return d1;
                    }
                }
            }
            catch
            {
                // Encryption errors (for example an invalid Base64 key) and network errors both
                // end here.
                return "False";
            }
        }

        /// <summary>
        /// Same flow as AadharOTP, but with the driving-licence hint, OTP system and scopes
        /// (loginDL, optDL, scopeDL1/2) and the DL value encrypted as loginId.
        /// </summary>
        [HttpGet("DLOTP")]
        public async Task<object> DLOTP(string DL)
        {
            try
            {
                var x = GetData();
                var d = new Aadharmodel();
                if (((companyData)x).Company.token == null)
                {
                    await Task.Delay(10000);
                    await Abdmsessions();
                    dynamic s = GetData();
                    d.loginId = RSAEncrypt(((companyData)s).Company.loginId, DL);
                    d.loginHint = ((companyData)s).Company.loginDL;
                    d.otpSystem = ((companyData)s).Company.optDL;
                    d.scope = new List<string> { ((companyData)s).Company.scopeDL1, ((companyData)s).Company.scopeDL2 };
                    var strobj = JsonConvert.SerializeObject(d);
                    using (HttpClient client = new HttpClient())
                    {

                        StringContent content = new StringContent(strobj, Encoding.UTF8, "application/json");
                        client.DefaultRequestHeaders.Add("X-HIU-ID", ((companyData)s).Company.X_HIU_ID);  
                        client.DefaultRequestHeaders.Add("Request-ID", RandomString(36));
                        client.DefaultRequestHeaders.Add("Timestamp", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                        client.DefaultRequestHeaders.Add("X-CM-ID", ((companyData)x).Company.X_CM_ID);
                        var url = ((companyData)s).Company.Gegateway + "/gateway/v0.5/users/auth/init";
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", secenid);

                        HttpResponseMessage response = await client.PostAsync(url, content);
                        var responseString = await response.Content.ReadAsStringAsync();
                        AadharOTPOUT d1 = JsonConvert.DeserializeObject<AadharOTPOUT>(responseString);

                        setTranID(d1);
                        return d1;
                    }
                }
                else
                {
                    d.loginId = RSAEncrypt(((companyData)x).Company.loginId, DL);
                    d.loginHint = ((companyData)x).Company.loginDL;
                    d.otpSystem = ((companyData)x).Company.optDL;
                    d.scope = new List<string> { ((companyData)x).Company.scopeDL1, ((companyData)x).Company.scopeDL2 };
                    var strobj = JsonConvert.SerializeObject(d);
                    using (HttpClient client = new HttpClient())
                    {

                        StringContent content = new StringContent(strobj, Encoding.UTF8, "application/json");
                        client.DefaultRequestHeaders.Add("X-HIU-ID", ((companyData)x).Company.X_HIU_ID);  
                        client.DefaultRequestHeaders.Add("Request-ID", RandomString(36));
                        client.DefaultRequestHeaders.Add("Timestamp", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                        client.DefaultRequestHeaders.Add("X-CM-ID", ((companyData)x).Company.X_CM_ID);
                        var url = ((companyData)x).Company.Gegateway + "/gateway/v0.5/users/auth/init";
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", ((companyData)x).Company.token);

                        HttpResponseMessage response = await client.PostAsync(url, content);
                        var responseString = await response.Content.ReadAsStringAsync();
                        AadharOTPOUT d1 = JsonConvert.DeserializeObject<AadharOTPOUT>(responseString);

                        setTranID(d1);
                        return d1;
                    }
                }



            }
            catch
            {
                return "False";
            }
        }
        /// <summary>
        /// Describes an error body shaped as {"code":...,"message":...}.
        /// </summary>
        public class Error
        {
            public string? code { get; set; }
            public string? message { get; set; }
        }
        /// <summary>
        /// Wraps Error under an "error" property, matching a body such as
        /// {"error":{"code":...,"message":...}}.
        /// </summary>
        public class ErrorMessage
        {
            public Error? error { get; set; }

        }
        /// <summary>
        /// Response of the init calls; txnId is what setTranID stores.
        /// </summary>
        public class AadharOTPOUT
        {
            public string? txnId { get; set; }
            public string? message { get; set; }
        }

        /// <summary>
        /// Confirms an OTP. The transaction id stored for the patient Pid is sent together with the
        /// encrypted OTP and the mobile settings. The response profile is written by setdataABDM
        /// and passed to SaveToken before being returned.
        /// </summary>
        [HttpGet("MobilOTPvar")]
        public async Task<object> MobilOTPvar(string Mobil, string Otp, string Pid)
        {
            try
            {
                var x = GetData();
                var d = new Mobilmodel();
                LANInterface b = new LANInterface(SqlConnections);
                // Looks up the row for Pid through LANInterface; its TRID is the transaction id
                // from the earlier init call. A missing row throws on trid.TRID and returns
                // "False".
                var trid = b.getrour(Pid);
                if (((companyData)x).Company.token == null)
                {
                    await Task.Delay(10000);
                    await Abdmsessions();
                    dynamic s = GetData();
                    d.txnId = trid.TRID;
                    d.scope = new List<string> { ((companyData)s).Company.scopemob1, ((companyData)s).Company.scopemob2 };
                    d.loginHint = ((companyData)s).Company.loginmobil;
                    d.otpSystem = ((companyData)s).Company.otpmobil;
                    // The OTP, not the mobile number, is encrypted into loginId for the confirm
                    // call.
                    d.loginId = RSAEncrypt(((companyData)s).Company.loginId, Otp);
                    var strobj = JsonConvert.SerializeObject(d);
                    using (HttpClient client = new HttpClient())
                    {

                        StringContent content = new StringContent(strobj, Encoding.UTF8, "application/json");
                        client.DefaultRequestHeaders.Add("X-HIU-ID", ((companyData)s).Company.X_HIU_ID);  
                        client.DefaultRequestHeaders.Add("Request-ID", RandomString(36));
                        client.DefaultRequestHeaders.Add("Timestamp", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                        client.DefaultRequestHeaders.Add("X-CM-ID", ((companyData)x).Company.X_CM_ID);
                        var url = ((companyData)s).Company.Gegateway + "/gateway/v0.5/users/auth/confirm";
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", secenid);

                        HttpResponseMessage response = await client.PostAsync(url, content);
                        var responseString = await response.Content.ReadAsStringAsync();
                        OTPOUT d1 = JsonConvert.DeserializeObject<OTPOUT>(responseString);
                        // Writes the profile before SaveToken runs; if the response has no
                        // ABHAProfile, setdataABDM writes nothing and the flow continues.
                        setdataABDM(d1,Pid);
                        SaveToken(d1);
                        return d1;
                    }
                }
                else
                {
                    d.txnId = trid.TRID;
                    d.scope = new List<string> { ((companyData)x).Company.scopemob1, ((companyData)x).Company.scopemob2 };
                    d.loginHint = ((companyData)x).Company.loginmobil;
                    d.otpSystem = ((companyData)x).Company.otpmobil;
                    d.loginId = RSAEncrypt(((companyData)x).Company.loginId, Otp);
                    var strobj = JsonConvert.SerializeObject(d);
                    using (HttpClient client = new HttpClient())
                    {

                        StringContent content = new StringContent(strobj, Encoding.UTF8, "application/json");
                        client.DefaultRequestHeaders.Add("X-HIU-ID", ((companyData)x).Company.X_HIU_ID);  
                        client.DefaultRequestHeaders.Add("Request-ID", RandomString(36));
                        client.DefaultRequestHeaders.Add("Timestamp", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                        client.DefaultRequestHeaders.Add("X-CM-ID", ((companyData)x).Company.X_CM_ID);
                        var url = ((companyData)x).Company.Gegateway + "/gateway/v0.5/users/auth/confirm";
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", ((companyData)x).Company.token);

                        HttpResponseMessage response = await client.PostAsync(url, content);
                        var responseString = await response.Content.ReadAsStringAsync();
                        OTPOUT d1 = JsonConvert.DeserializeObject<OTPOUT>(responseString);
                        setdataABDM(d1, Pid);
                        SaveToken(d1);
                        return d1;
                    }
                }



            }
            catch
            {
                return "False";
            }
        }

        /// <summary>
        /// Follows the same steps as MobilOTPvar, including the mobile scopes, hint and OTP system,
        /// and the same confirm URL.
        /// </summary>
        [HttpGet("DLOTPvar")]
        public async Task<object> DLOTPvar(string Mobil, string Otp, string Pid)
        {
            try
            {
                var x = GetData();
                var d = new Mobilmodel();
                LANInterface b = new LANInterface(SqlConnections);
                var trid = b.getrour(Pid);
                if (((companyData)x).Company.token == null)
                {
                    await Task.Delay(10000);
                    await Abdmsessions();
                    dynamic s = GetData();
                    d.txnId = trid.TRID;
                    d.scope = new List<string> { ((companyData)s).Company.scopemob1, ((companyData)s).Company.scopemob2 };
                    d.loginHint = ((companyData)s).Company.loginmobil;
                    d.otpSystem = ((companyData)s).Company.otpmobil;
                    d.loginId = RSAEncrypt(((companyData)s).Company.loginId, Otp);
                    var strobj = JsonConvert.SerializeObject(d);
                    using (HttpClient client = new HttpClient())
                    {

                        StringContent content = new StringContent(strobj, Encoding.UTF8, "application/json");
                        client.DefaultRequestHeaders.Add("X-HIU-ID", ((companyData)s).Company.X_HIU_ID);  
                        client.DefaultRequestHeaders.Add("Request-ID", RandomString(36));
                        client.DefaultRequestHeaders.Add("Timestamp", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                        client.DefaultRequestHeaders.Add("X-CM-ID", ((companyData)x).Company.X_CM_ID);
                        var url = ((companyData)s).Company.Gegateway + "/gateway/v0.5/users/auth/confirm";
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", secenid);

                        HttpResponseMessage response = await client.PostAsync(url, content);
                        var responseString = await response.Content.ReadAsStringAsync();
                        OTPOUT d1 = JsonConvert.DeserializeObject<OTPOUT>(responseString);
                        setdataABDM(d1,Pid);
                        SaveToken(d1);
                        return d1;
                    }
                }
                else
                {
                    d.txnId = trid.TRID;
                    d.scope = new List<string> { ((companyData)x).Company.scopemob1, ((companyData)x).Company.scopemob2 };
                    d.loginHint = ((companyData)x).Company.loginmobil;
                    d.otpSystem = ((companyData)x).Company.otpmobil;
                    d.loginId = RSAEncrypt(((companyData)x).Company.loginId, Otp);
                    var strobj = JsonConvert.SerializeObject(d);
                    using (HttpClient client = new HttpClient())
                    {

                        StringContent content = new StringContent(strobj, Encoding.UTF8, "application/json");
                        client.DefaultRequestHeaders.Add("X-HIU-ID", ((companyData)x).Company.X_HIU_ID);  
                        client.DefaultRequestHeaders.Add("Request-ID", RandomString(36));
                        client.DefaultRequestHeaders.Add("Timestamp", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                        client.DefaultRequestHeaders.Add("X-CM-ID", ((companyData)x).Company.X_CM_ID);
                        var url = ((companyData)x).Company.Gegateway + "/gateway/v0.5/users/auth/confirm";
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", ((companyData)x).Company.token);

                        HttpResponseMessage response = await client.PostAsync(url, content);
                        var responseString = await response.Content.ReadAsStringAsync();
                        OTPOUT d1 = JsonConvert.DeserializeObject<OTPOUT>(responseString);
                        setdataABDM(d1, Pid);
                        SaveToken(d1);
                        return d1;
                    }
                }



            }
            catch
            {
                return "False";
            }
        }

        /// <summary>
        /// Starts an OTP login for a mobile number, using the mobile hint, OTP system and scopes.
        /// The txnId is stored the same way as in AadharOTP.
        /// </summary>
        [HttpGet("MobilOTP")]
        public async Task<object> MobilOTP(string Mobil)
        {
            try
            {
                var x = GetData();
                var d = new Aadharmodel();
                if (((companyData)x).Company.token == null)
                {
                    await Task.Delay(10000);
                    await Abdmsessions();
                    dynamic s = GetData();
                    d.loginId = RSAEncrypt(((companyData)s).Company.loginId, Mobil);
                    d.loginHint = ((companyData)s).Company.loginmobil;
                    d.otpSystem = ((companyData)s).Company.otpmobil;
                    d.scope = new List<string> { ((companyData)s).Company.scopemob1, ((companyData)s).Company.scopemob2 };
                    var strobj = JsonConvert.SerializeObject(d);
                    using (HttpClient client = new HttpClient())
                    {

                        StringContent content = new StringContent(strobj, Encoding.UTF8, "application/json");
                        client.DefaultRequestHeaders.Add("X-HIU-ID", ((companyData)s).Company.X_HIU_ID);  
                        client.DefaultRequestHeaders.Add("Request-ID", RandomString(36));
                        client.DefaultRequestHeaders.Add("Timestamp", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                        client.DefaultRequestHeaders.Add("X-CM-ID", ((companyData)x).Company.X_CM_ID);
                        var url = ((companyData)s).Company.Gegateway + "/gateway/v0.5/users/auth/init";
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", secenid);

                        HttpResponseMessage response = await client.PostAsync(url, content);
                        var responseString = await response.Content.ReadAsStringAsync();
                        AadharOTPOUT d1 = JsonConvert.DeserializeObject<AadharOTPOUT>(responseString);

                        setTranID(d1);
                        return d1;
                    }
                }
                else
                {
                    d.loginId = RSAEncrypt(((companyData)x).Company.loginId, Mobil);
                    d.loginHint = ((companyData)x).Company.loginmobil;
                    d.otpSystem = ((companyData)x).Company.otpmobil;
                    d.scope = new List<string> { ((companyData)x).Company.scopemob1, ((companyData)x).Company.scopemob2 };
                    var strobj = JsonConvert.SerializeObject(d);
                    using (HttpClient client = new HttpClient())
                    {

                        StringContent content = new StringContent(strobj, Encoding.UTF8, "application/json");
                        client.DefaultRequestHeaders.Add("X-HIU-ID", ((companyData)x).Company.X_HIU_ID);  
                        client.DefaultRequestHeaders.Add("Request-ID", RandomString(36));
                        client.DefaultRequestHeaders.Add("Timestamp", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                        client.DefaultRequestHeaders.Add("X-CM-ID", ((companyData)x).Company.X_CM_ID);
                        var url = ((companyData)x).Company.Gegateway + "/gateway/v0.5/users/auth/init";
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", ((companyData)x).Company.token);

                        HttpResponseMessage response = await client.PostAsync(url, content);
                        var responseString = await response.Content.ReadAsStringAsync();
                        AadharOTPOUT d1 = JsonConvert.DeserializeObject<AadharOTPOUT>(responseString);

                        setTranID(d1);
                        return d1;
                    }
                }



            }
            catch
            {
                return "False";
            }
        }
       
        /// <summary>
        /// Encrypts a string for the gateway. The key is a Base64 DER SubjectPublicKeyInfo; the
        /// string's bytes are encrypted with OAEP SHA-1 padding and returned as Base64. OAEP SHA-1
        /// allows at most key bytes minus 42 of input, so a 2048-bit key takes up to 214 bytes.
        /// </summary>
        public static string RSAEncrypt(string publicKey, string enptStr)
        {
            RSA rsa = RSA.Create();
            // FromBase64String throws FormatException on bad input, and the import throws if the
            // bytes are not a valid public key; callers turn both into "False".
            rsa.ImportSubjectPublicKeyInfo(
            source: Convert.FromBase64String(publicKey),
            bytesRead: out _
            );
            // Exports only the public parameters as XML so they can be loaded into the provider
            // type used for encryption.
            var c = rsa.ToXmlString(false);
            RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
            provider.FromXmlString(c);

            // Encoding.Default is UTF-8 on .NET Core and later. OAEP padding is randomised, so the
            // same input gives different output on each call.
            var result = provider.Encrypt(Encoding.Default.GetBytes(enptStr), RSAEncryptionPadding.OaepSHA1);

            string res = Convert.ToBase64String(result);
            return res;

        }
      
        /// <summary>
        /// Stores the init response's transaction id in the TRID column.
        /// </summary>
        public object setTranID(object x)
        {

            {
                using IDbConnection connection = SqlConnections.NewFor<CompaniesRow>();


                // The cast throws InvalidCastException for anything other than AadharOTPOUT,
                // including null passed as x.
                var abdmrow = ((AadharOTPOUT)x);
                string sqlQuery =
                    "UPDATE [dbo].[Companies] SET [TRID] = @TRID";

                // The statement has no WHERE clause, so it writes the value to every Companies
                // row; a null txnId is stored as an empty string.
                connection.Execute(sqlQuery, new { TRID = abdmrow.txnId ?? "" });
            }
            return "true";

        }
        /// <summary>
        /// Saves the session token fields and keeps the access token in secenid for the rest of the
        /// request.
        /// </summary>
        public object setdata(object x)
        {

            {
                using IDbConnection connection = SqlConnections.NewFor<CompaniesRow>();


                var abdmrow = ((MyDataoutput)x);
                string sqlQuery =
                    "UPDATE [dbo].[Companies] SET [accessToken] = @accessToken,[expiresIn] = @expiresIn,[refreshExpiresIn] = @refreshExpiresIn,[refreshToken] = @refreshToken,[tokenType] = @tokenType";

                // Writes all five fields to every Companies row, replacing nulls with empty
                // strings so no column receives NULL.
                connection.Execute(sqlQuery, new
                {
                    accessToken = abdmrow.accessToken ?? "",
                    expiresIn = abdmrow.expiresIn ?? "",
                    refreshExpiresIn = abdmrow.refreshExpiresIn ?? "",
                    refreshToken = abdmrow.refreshToken ?? "",
                    tokenType = abdmrow.tokenType ?? ""
                });
            }
            // Keeps the raw value, so secenid can be null while the database holds "".
            secenid = ((MyDataoutput)x).accessToken;
            return "true";

        }

        /// <summary>
        /// Saves the profile from a confirm response in two separate steps, each on its own
        /// connection. First it sets ABDMID on the TransHostPatient row whose Id equals Pid. Then
        /// it inserts a new ABDM row with the profile fields. Both steps are skipped when
        /// ABHAProfile is null.
        /// </summary>
        public object setdataABDM(object x,string Pid)
        {
            {
                using IDbConnection connection = SqlConnections.NewFor<TransHostPatientRow>();
                if (((OTPOUT)x).ABHAProfile !=null)
                {
                    var abdmrow = ((OTPOUT)x);
                    // Updates only the row whose Id matches Pid; a null Pid is sent as "", which
                    // matches no row if Id holds numbers.
                    string sqlQuery = "UPDATE [dbo].[TransHostPatient]    SET [ABDMID] = @ABDMID WHERE Id = @Pid";

                    // String interpolation turns a null ABHANumber into an empty string rather
                    // than NULL.
                    connection.Execute(sqlQuery, new { ABDMID = $"{abdmrow.ABHAProfile.ABHANumber}", Pid = Pid ?? "" });
                }
            }
            {
                using IDbConnection connection = SqlConnections.NewFor<AbdmRow>();
                // Each call inserts a new ABDM row with no duplicate check, so confirming the same
                // account twice adds two rows.
                if (((OTPOUT)x).ABHAProfile != null)
                {
                    var abdmrow = ((OTPOUT)x);
                    string sqlQuery =
                        "INSERT INTO [ABDM]([firstName],[middleName],[lastName],[dob],[gender],[photo],[mobile],[email],[phrAddress],[address],[districtCode],[abhaType],[stateCode],[pinCode],[stateName],[districtName],[ABHANumber],[abhaStatus],[InsertDate],[InsertUserId]) VALUES (@firstName,@middleName,@lastName,@dob,@gender,@photo,@mobile,@email,@phrAddress,@address,@districtCode,@abhaType,@stateCode,@pinCode,@stateName,@districtName,@ABHANumber,@abhaStatus,@InsertDate,@InsertUserId)";

                    // Interpolation stores nulls as empty strings. phrAddress is joined with
                    // commas, so ["a","b"] becomes "a,b" and a null list becomes "". InsertDate is
                    // the server's local time in current-culture text, and InsertUserId is always
                    // "1".
                    connection.Execute(sqlQuery, new
                    {
                        firstName = $"{abdmrow.ABHAProfile.firstName}",
                        middleName = $"{abdmrow.ABHAProfile.middleName}",
                        lastName = $"{abdmrow.ABHAProfile.lastName}",
                        dob = $"{abdmrow.ABHAProfile.dob}",
                        gender = $"{abdmrow.ABHAProfile.gender}",
                        photo = $"{abdmrow.ABHAProfile.photo}",
                        mobile = $"{abdmrow.ABHAProfile.mobile}",
                        email = $"{abdmrow.ABHAProfile.email?.ToString()}",
                        phrAddress = string.Join(",", abdmrow.ABHAProfile.phrAddress ?? new List<string>()),
                        address = $"{abdmrow.ABHAProfile.address}",
                        districtCode = $"{abdmrow.ABHAProfile.districtCode}",
                        abhaType = $"{abdmrow.ABHAProfile.abhaType}",
                        stateCode = $"{abdmrow.ABHAProfile.stateCode}",
                        pinCode = $"{abdmrow.ABHAProfile.pinCode}",
                        stateName = $"{abdmrow.ABHAProfile.stateName}",
                        districtName = $"{abdmrow.ABHAProfile.districtName}",
                        ABHANumber = $"{abdmrow.ABHAProfile.ABHANumber}",
                        abhaStatus = $"{abdmrow.ABHAProfile.abhaStatus}",
                        InsertDate = DateTime.Now.ToString(),
                        InsertUserId = 1.ToString()
                    });
                }
            }
            // Always "true"; no status from either statement is reported.
            return "true";

        }
        /// <summary>
        /// Wrapper returned by GetData; callers cast the object result back to this type.
        /// </summary>
        public class companyData
        {
            public CompaniesRow? Company { get; set; }
        }
        /// <summary>
        /// Loads gateway settings from the first Companies row that has a positive Id. If there is
        /// none, it returns an empty CompaniesRow rather than null.
        /// </summary>
        public object GetData()
        {
            var companyData1 = new companyData ();
            {
                using IDbConnection connection = SqlConnections.NewFor<CompaniesRow>();
                var Companies = CompaniesRow.Fields;
                // TryFirst returns null when no row matches, and the ?? swaps in a new empty row.
                companyData1.Company = connection.TryFirst<CompaniesRow>(
                    Companies.Id > 0) ?? new();
            }
            return companyData1;
        }

        /// <summary>
        /// Builds a time-ordered GUID: 48 bits of Unix milliseconds, then random bytes, with the
        /// version nibble forced to 7.
        /// </summary>
        public readonly struct UuidV7
        {
            public readonly Guid Value;

            /// <summary>
            /// The parameterless constructor uses the current UTC time.
            /// </summary>
            public UuidV7()
                : this(DateTimeOffset.UtcNow)
            {
            }

            public UuidV7(DateTimeOffset dateTimeOffset)
            {
                // Bytes 0–5 receive the timestamp and bytes 6–15 receive random data, before the
                // version nibble overwrites half of byte 6.
                byte[] uuidBytes = new byte[16];
                FillTimePart(ref uuidBytes, dateTimeOffset);
                var randomPart = uuidBytes.AsSpan(6);
                // A cryptographic generator fills the random part, which also overwrites byte 6
                // before the version is set.
                RandomNumberGenerator.Fill(randomPart);
                // replace fixed part: version number (0111)
                uuidBytes[6] &= 0b0000_1111;
                // Clears the high nibble, then adds 0111 to it; for example 0xA3 becomes 0x03 and
                // then 0x73.
                uuidBytes[6] += 0b0111_0000;
                // Guid(byte[]) reads the first three groups little-endian, so the string form of
                // Value shows bytes 0–7 in a different order than the array.
                Value = new Guid(uuidBytes);
            }

            /// <summary>
            /// Writes the low 48 bits of the Unix millisecond time, big-endian, into bytes 0–5.
            /// </summary>
            private static void FillTimePart(ref byte[] uuidAsBytes, DateTimeOffset dateTimeOffset)
            {
                // Fill in the time part (48 bits)
                var unixTimestampMs = dateTimeOffset.ToUnixTimeMilliseconds();
                // GetBytes gives 8 bytes in machine order. On little-endian hosts they are
                // reversed to big-endian, so 258 ms becomes 00 00 00 00 00 00 01 02.
                var bytes = BitConverter.GetBytes(unixTimestampMs);
                if (BitConverter.IsLittleEndian)
                    Array.Reverse(bytes);
                // Drops the two high bytes and copies the last six; for 258 ms, bytes 0–5 become
                // 00 00 00 00 01 02.
                bytes[2..8].CopyTo(uuidAsBytes, 0);
            }
        }
    }
}
