/*
 * Defines the permission key strings for the refund module, grouped in a nested class whose
 * constants each follow the pattern Module:Entity:Action.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Services;
using Serenity.ComponentModel;
using System.ComponentModel;
using MyRow = TellaNex.Refund.TransHostRefundRow;
using MyListHandler = TellaNex.Refund.TransHostRefundListHandler;
using MyDeleteHandler = TellaNex.Refund.TransHostRefundDeleteHandler;
using MyRetrieveHandler = TellaNex.Refund.TransHostRefundRetrieveHandler;
using MySaveHandler = TellaNex.Refund.TransHostRefundSaveHandler;
using TellaNex.LABENTRY;
using TellaNex.Administration;
using Serenity.Navigation;
using Serenity.Data;

namespace TellaNex.Refund
{
    /// <summary>
    /// NestedPermissionKeys tells Serenity to collect the constants inside nested classes, and
    /// DisplayName sets the group label shown where permissions are listed.
    /// </summary>
    [NestedPermissionKeys]
    [DisplayName("Refund")]
    public class PermissionKeys
    {
        [DisplayName("Refund")]
        public class TransHostRefund
        {
            /// <summary>
            /// Each value is the exact string that must be granted, so changing one means users
            /// holding the old string no longer pass that check.
            /// </summary>
            public const string View = "Refund:TransHostRefund:View";
            public const string Create = "Refund:TransHostRefund:Create";
            public const string Update = "Refund:TransHostRefund:Update";
            public const string Delete = "Refund:TransHostRefund:Delete";
        }
    }
}
