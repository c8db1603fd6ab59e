using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;

namespace TellaNex
{
    /// <summary>
    /// Keeps the hospital's Telegram user account (WTelegram.Client) for SMSController's login pages
    /// and UserBotController's messages. It runs at start as a hosted service and begins the login
    /// with the setting WTelegram:phone_number (when empty, the api/SMS/status page asks for it);
    /// the client reads its other items from the WTelegram section of the settings.
    /// ConfigNeeded is "connecting" until then, the name of the next login item while one is
    /// needed, and null once signed in; User is the signed-in account.
    /// </summary>
    public class WTelegramService : BackgroundService
    {
        public readonly WTelegram.Client Client;
        private readonly IConfiguration config;
        private readonly ILogger<WTelegramService> logger;

        public WTelegramService(IConfiguration configuration, ILogger<WTelegramService> logger)
        {
            config = configuration.GetSection("WTelegram");
            this.logger = logger;
            Client = new WTelegram.Client(what => config[what]);
        }

        public string ConfigNeeded { get; private set; } = "connecting";

        public TL.User User => Client.User;

        public async Task<string> DoLogin(string loginInfo)
        {
            return ConfigNeeded = await Client.Login(loginInfo);
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            try
            {
                await DoLogin(config["phone_number"]);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Telegram login with the configured phone number failed");
                ConfigNeeded = "phone_number";
            }
        }

        public override void Dispose()
        {
            Client.Dispose();
            base.Dispose();
        }
    }
}
