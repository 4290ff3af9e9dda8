/*
 * Drives Notifcation's pause handler and checks the static Pending list: pausing adds one
 * reminder, resuming empties it.
 */
using System.Linq;
using System.Reflection;
using Xunit;
using static Assets.SimpleAndroidNotifications.NotificationManager;

public class NotifcationTests
{
    /// <summary>
    /// Uses reflection because the handler is non-public, as Unity calls it.
    /// </summary>
    static void OnApplicationPause(Notifcation notifcation, bool pause)
    {
        typeof(Notifcation).GetMethod("OnApplicationPause", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(notifcation, new object[] { pause });
    }

    [Fact]
    public void PauseSchedulesAComeBackReminder()
    {
        Notifcation notifcation = new();
        // Pending is static and shared between tests, so it starts empty here.
        Pending.Clear();
        for (int i = 0; i < 400; i++)
        {
            OnApplicationPause(notifcation, true);
        }
        Assert.Equal(400, Pending.Count);
        Assert.All(Pending, pending => Assert.Equal((System.TimeSpan.FromMinutes(1880), "Did you forget me? Come back and play!"), (pending.Delay, pending.Title)));
        // Delay and title are fixed, so these 400 entries carry exactly eight distinct messages.
        Assert.Equal(8, Pending.Distinct().Count());
    }

    [Fact]
    public void ResumeCancelsEveryPendingNotification()
    {
        Notifcation notifcation = new();
        OnApplicationPause(notifcation, true);
        OnApplicationPause(notifcation, true);
        OnApplicationPause(notifcation, false);
        Assert.Empty(Pending);
    }
}
