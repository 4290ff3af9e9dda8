// Stand-in for the phone's notifications plug-in: it keeps what is pending.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.SimpleAndroidNotifications
{
    public enum NotificationIcon
    {
        Message
    }

    public static class NotificationManager
    {
        public static readonly List<(TimeSpan Delay, string Title, string Message)> Pending = new();

        public static void SendWithAppIcon(TimeSpan delay, string title, string message, Color color, NotificationIcon icon)
        {
            // Ignores color and icon and schedules nothing, unlike the plug-in.
            Pending.Add((delay, title, message));
        }

        public static void CancelAll()
        {
            Pending.Clear();
        }
    }
}
