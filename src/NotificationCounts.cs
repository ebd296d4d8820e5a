/*
 * Carries a list of receiver IDs to delete and three integer counts: alerts, subscriptions and
 * SOS.
 */
using System.Collections.Generic;

namespace Models
{
    public class DeleteNotificationIDS
    {
        public List<string> RecieverIDS { get; set; }
    }

    public class NotificationCounts
    {
        public int AlertCount { get; set; }
        public int SubscriptionCount { get; set; }
        public int SosCount { get; set; }
    }
}
