// Plays from standard input: "N KEY..." holds keys (W S A D Escape Mouse0) for N frames, as "50 W D";
// a tag (Coin hız engel duvar) makes the car hit that thing; another word presses that button
// (playButton quitButton RestartGame2 RestartGame).
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

arabahareket car = null;
Text score = null;
Canvas lose = null, won = null;
GameObject Add(string tag = null)
{
    var o = new GameObject { tag = tag };
    SceneManager.objects.Add(o);
    return o;
}
SceneManager.buildList = [("Menu", () => Add().AddComponent<menuScript>()), ("Road", () =>
{
    var o = Add();
    o.AddComponent<Rigidbody>();
    car = o.AddComponent<arabahareket>();
    car.Speed = 20;
    o.transform.Rotate(new Vector3(0, 90, 0));
    o = Add();
    score = o.AddComponent<Text>();
    score.text = "0";
    var s = o.AddComponent<scor>();
    s.sc = score;
    s.arabahareket = car;
    lose = (car.end = Add()).AddComponent<Canvas>();
    car.end.AddComponent<End>();
    won = (car.win = Add()).AddComponent<Canvas>();
    foreach (var tag in new[] { "Coin", "hız", "engel", "duvar" })
    {
        Add(tag).AddComponent<Collider>().isTrigger = tag == "hız";
    }
})];
SceneManager.LoadScene(0);
string line;
while (Application.isPlaying && (line = Console.ReadLine()) != null)
{
    var words = line.Trim().Split(' ');
    var thing = SceneManager.objects.Find(o => o.tag == words[0]);
    if (int.TryParse(words[0], out var frames))
    {
        for (var i = 0; i < frames; i++)
        {
            SceneManager.Frame(words[1..]);
        }
    }
    else if (thing != null)
    {
        var hit = thing.GetComponent<Collider>();
        SceneManager.Call(car, hit.isTrigger ? "OnTriggerEnter" : "OnCollisionEnter", hit.isTrigger ? hit : new Collision { gameObject = thing });
    }
    else
    {
        SceneManager.Send(words[0]);
    }
    var p = car?.transform.position;
    Console.WriteLine(SceneManager.GetActiveScene().name == "Menu" ? "Menu" : $"Road: x {p?.x:0.0} z {p?.z:0.0} speed {car.Speed} score {score.text} lost {lose.enabled} won {won.enabled}");
}
