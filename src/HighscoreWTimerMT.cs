/*
 * Loads the "match" high-score string from PlayerPrefs and parses its ';'-separated
 * name:score:time records. It keeps the ten highest scores and fills four Text columns with rank,
 * name, score and a timer value. Start runs this once, and each call clears and rebuilds all four
 * columns.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class HighscoreWTimerMT : MonoBehaviour
{

    public Text nameText;
    public Text scoreText;
    public Text rankText;
    public Text timerText;

    void Start()
    {
        GetHighscores();
    }

    public void GetHighscores()
    {
        string selectedGame = "match";
        var scores = PlayerPrefs.GetString("highscores-" + selectedGame, string.Empty);

        var records = new List<ScoreRecord>();
        foreach (var rec in scores.Split(';'))
        {
            if (rec.Length <= 0) continue;
            var record = new ScoreRecord();
            record.name = rec.Split(':')[0];
            record.score = int.Parse(rec.Split(':')[1]);
            record.time = int.Parse(rec.Split(':')[2]);
            records.Add(record);
        }
        // Sort the list by score
        records = records.OrderBy(o => o.score).ToList();
        records.Reverse();

        // Keep only 10 items
        if (records.Count > 10) records.RemoveRange(10, records.Count - 10);

        nameText.text = string.Empty;
        scoreText.text = string.Empty;
        rankText.text = string.Empty;
        timerText.text = string.Empty;

        for (int i = 0; i < records.Count; i++)
        {

            rankText.text += (i + 1).ToString() + "\n";
            nameText.text += records[i].name + "\n";
            scoreText.text += records[i].score + "\n";
            // The timer shows 120 minus the stored time as m:ss; for example, time 45 leaves 75,
            // giving seconds 15, minutes 1 and the text 1:15.
            int seconds = (120 - records[i].time) % 60;
            int minutes = (120 - records[i].time) / 60;
            // A difference of 0 (stored time 120) is shown as 2:00, which is the same text that
            // stored time 0 produces.
            minutes = (minutes == 0 && seconds == 0) ? 2 : minutes;
            timerText.text += string.Format("{0:0}:{1:00}", minutes, seconds) + "\n";
        }
    }
}
