/*
 * Loads the "catch" high-score string from PlayerPrefs and parses its ';'-separated
 * name:score:time records into ScoreRecord objects. It keeps the ten highest scores and rewrites
 * three Text columns with rank, name and score. Start calls GetHighscores once, and each later
 * call clears and rebuilds the columns from scratch.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class HighscoreSceneCatch : MonoBehaviour
{

    public Text namesText;
    public Text scoreText;
    public Text rankText;

    void Start()
    {
        GetHighscores();
    }

    public void GetHighscores()
    {
        string selectedGame = "catch";
        var scores = PlayerPrefs.GetString("highscores-" + selectedGame, string.Empty);

        var records = new List<ScoreRecord>();

        foreach (var rec in scores.Split(';'))
        {
            // Empty pieces are skipped, whether from a missing key (the default empty string
            // splits into one empty piece) or from a trailing ';', so no saved data leaves the
            // columns blank.
            if (rec.Length <= 0) continue;
            var record = new ScoreRecord();
            record.name = rec.Split(':')[0];
            record.score = int.Parse(rec.Split(':')[1]);
            record.time = int.Parse(rec.Split(':')[2]);

            records.Add(record);
        }

        // Sort the list by score
        records = records.OrderBy(o => o.score).ToList();
        // OrderBy sorts ascending, so Reverse puts the highest score first; records with equal
        // scores end up in the reverse of their stored order.
        records.Reverse();

        // Keep only 10 items
        if (records.Count > 10) records.RemoveRange(10, records.Count - 10);

        namesText.text = string.Empty;
        scoreText.text = string.Empty;
        rankText.text = string.Empty;

        for (int i = 0; i < records.Count; i++)
        {
            rankText.text += (i + 1).ToString() + "\n";
            namesText.text += records[i].name + "\n";
            scoreText.text += records[i].score + "\n";
        }
    }
}
