/*
 * Unity calls OnApplicationPause here. On pause it schedules one delayed Android notification
 * whose body is a randomly picked tip. On resume it cancels pending notifications through the
 * library's CancelAll. Each pause therefore schedules again, and each return to the app clears the
 * queue.
 */
using UnityEngine;

using System;

public class Notifcation : MonoBehaviour
{

    /// <summary>
    /// These are the notification bodies. The random index is bounded by messages.Length, so
    /// entries can be added or removed without other changes.
    /// </summary>
    string[] messages = new string[8] { "Combine 3 or more candies the same color for WIN!",
"Multicolor bomb destroys all candies the same color which has been combined",
"Horizontal stripe item destroys all candies horizontally on its way",
"Game boosters - give +5 extra moves",
"Game boosters - give +30 extra seconds",
"Game boosters - Destroying 1 item on game field",
"Game boosters - Change the colors around the selected candy",
"Game boosters - Purchased before the start of the level. Multicolor bomb on the playing field at the start of the game"};

    // Use this for initialization
    void Start()
    {
    }

    void OnApplicationPause(bool pause)
    {
        if (pause)
        {
            ScheduleNotifications();
        }
        else
        {
            // This runs on resume, so the reminder scheduled at the last pause does not stay
            // pending.
            Clear_ScheduleNotifications();
        }
    }

    void Clear_ScheduleNotifications()
    {
        Assets.SimpleAndroidNotifications.NotificationManager.CancelAll();
    }

    public void ScheduleNotifications()
    {
        System.Random random = new System.Random();
        int n = 0;
        // The upper bound of Next is exclusive, so n ranges from 0 to 7 for eight messages.
        n = random.Next(0, messages.Length);


        // The delay of 1880 minutes is about 31.3 hours after the pause.
        Assets.SimpleAndroidNotifications.NotificationManager.SendWithAppIcon(TimeSpan.FromMinutes(1880), "Did you forget me? Come back and play!", messages[n], new Color(0, 0.6f, 1),
            Assets.SimpleAndroidNotifications.NotificationIcon.Message);
    }

    // Update is called once per frame
    void Update()
    {


    }
}
