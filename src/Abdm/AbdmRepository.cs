using System.Collections.Concurrent;
using TellaNex.Web.Modules.Administration;

namespace TellaNex.Abdm
{
    /// <summary>
    /// What ABDMController keeps of an OTP verification besides the profile: SaveToken takes the
    /// gateway's answer (OTPOUT) and keeps the ABHA user's tokens (token, refresh token and their
    /// lifetimes) by ABHA number, for the life of the program. No table holds them; the gateway
    /// session token is a different one (Companies.accessToken, written by ABDMController.setdata).
    /// </summary>
    public class AbdmRepository
    {
        public static ConcurrentDictionary<string, Tokens> UserTokens { get; } = new();

        /// <summary>Keeps the tokens of a verified user; answers false when the answer carries none.</summary>
        public static bool SaveToken(OTPOUT answer)
        {
            if (answer?.tokens?.token == null || string.IsNullOrEmpty(answer.ABHAProfile?.ABHANumber))
                return false;
            UserTokens[answer.ABHAProfile.ABHANumber] = answer.tokens;
            return true;
        }
    }
}
