/*
 * Loads the "quiz" high-score string from PlayerPrefs and parses its ';'-separated name:score:time
 * records. It keeps the ten highest scores, fills rank, name, score and timer Text columns, and
 * logs each shown record. It also declares ScoreRecord, the holder that all three high-score
 * scripts parse into.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class HighscoreWTimerQuiz : MonoBehaviour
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
        string selectedGame = "quiz";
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
            // Logs each displayed record's name and raw stored time to the Unity console on every
            // rebuild.
            MonoBehaviour.print(records[i].name + " " + records[i].time);
            // Example: stored time 95 leaves 25, so minutes 0 and seconds 25 give 0:25; time 120
            // leaves 0 and is shown as 2:00.
            int seconds = (120 - records[i].time) % 60;
            int minutes = (120 - records[i].time) / 60;
            minutes = (minutes == 0 && seconds == 0) ? 2 : minutes;
            timerText.text += string.Format("{0:0}:{1:00}", minutes, seconds) + "\n";
        }
    }
}

public class ScoreRecord
{
    public string name;
    public int score;
    public int time;
}
