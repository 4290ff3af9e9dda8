// The start: plays Unity's part, creating Notifcation, then pausing and resuming it by name.
using System;
using System.Reflection;
using static Assets.SimpleAndroidNotifications.NotificationManager;

public static class Program
{
    public static void Main()
    {
        Notifcation notifcation = new();
        foreach (bool pause in new[] { true, false })
        {
            typeof(Notifcation).GetMethod("OnApplicationPause", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(notifcation, new object[] { pause });
            Console.WriteLine($"OnApplicationPause({pause}): {Pending.Count} pending {string.Join(", ", Pending)}");
        }
    }
}
