/*
 * Counts the level timer down each frame from the time set in the inspector and shows it as
 * minutes:seconds. Once time drops below zero it sets the shared failed flag, shows the fail
 * camera and text, pauses audio, and hides the timer canvas, rester and joystick.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeRequiredScript : MonoBehaviour
{
    public GameObject joystick;

    public static bool islevelfailed = false;
    public GameObject timeCanvas;
    public GameObject rester;
    public Text timerLabel;
    public GameObject levelfailedtext;
    public float time;
    public GameObject camera;

    private int minutes;
    private int seconds;
    private int wholeTime;



    void Start()
    {
        // Static fields outlive scene reloads, so the flag is reset here.
        islevelfailed = false;
        Invoke("Dia",1f);
        Invoke("DiaOff", 7f);
    }

   
    void Update()
    {
        if (!islevelfailed)
        {
            time -= Time.deltaTime;

            // Casting truncates toward zero, so 75.6 seconds shows as 1:15.
            wholeTime = (int)time;
            minutes = wholeTime / 60;
            seconds = wholeTime % 60;
        }
        if (wholeTime >= 0&& !islevelfailed)
        {
            timerLabel.text = string.Format("{0:0}:{1:00}", minutes, seconds);

        }
         // Setting the flag stops the countdown and keeps this block from running again.
         if (time<0 && !islevelfailed)
        {
            islevelfailed = true;
            camera.SetActive(true);
            levelfailedtext.SetActive(true);
            AudioListener.pause = true;
            timeCanvas.SetActive(false);
            rester.SetActive(false);
            joystick.SetActive(false);

        }
    }
    void Dia()
    {

    }
    void DiaOff()
    {

    }
}
