/*
 * Runs the in-game pause screen. On a Windows or macOS player, Escape sets showPause and freezes
 * time, and each OnGUI pass then keeps time frozen with the FPS, objective, radar and crosshair
 * components disabled while it draws the menu. Resume turns them back on and restores time, Menu
 * loads the main menu, and Quit exits.
 */
using UnityEngine;

[System.Serializable]
public class PauseMenu : MonoBehaviour
{
/// <summary>
/// Layout rects are written for this 1280x800 reference size and scaled to the real screen in
/// OnGUI.
/// </summary>
public float native_width = 1280;
public float native_height = 800;
public bool showPause;
public Texture2D Pausebackground;
public bool show;
public Rect br1 = new Rect(0,31,1280,776);
public CurrentObjective objectiveManager;
public GUIStyle ResumeStyle;
public Rect ResumeR = new Rect(0,0,0,0);
public GUIStyle QuitStyle;
public Rect QuitR = new Rect(0,0,0,0);
public GUIStyle MenuStyle;
public Rect MenuR = new Rect(0,0,0,0);

// Use this for initialization
public virtual void  Start (){
// Requires a scene object named ObjectiveManager that has a CurrentObjective component.
objectiveManager = (CurrentObjective)GameObject.Find("ObjectiveManager").GetComponent("CurrentObjective");
}

// Update is called once per frame
public virtual void  Update (){
    if (Application.platform == RuntimePlatform.WindowsPlayer ||Application.platform == RuntimePlatform.OSXPlayer ){
        if (Input.GetKeyUp (KeyCode.Escape))
        {
        // Reaches every component on this object with a Click method, such as the click sound in
        // PlayFX.
        gameObject.SendMessage("Click");
        showPause = true;
        Time.timeScale = 0;
        GetComponent<MSPFps_JS>().enabled = false;
        objectiveManager.enabled = false;
        Camera.main.GetComponent<Radar>().enabled = false;
        Camera.main.GetComponent<Crosshair>().enabled = false;
        GameObject.FindWithTag ("ADS").SendMessage("ShowAd");
        }
 
    }
}

public virtual void  OnGUI (){
// For example, a 1920x1200 screen gives rx and ry of 1.5, so every rect is drawn 1.5 times larger.
float rx = Screen.width / native_width;
float ry = Screen.height / native_height;
GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
    if(showPause){
    // Reapplied on each GUI pass, so the frozen state holds for as long as the menu is open.
    Time.timeScale = 0;
    GetComponent<MSPFps_JS>().enabled = false;
    objectiveManager.enabled = false;
    Camera.main.GetComponent<Radar>().enabled = false;
    Camera.main.GetComponent<Crosshair>().enabled = false;
    GUI.DrawTexture(br1,Pausebackground,ScaleMode.StretchToFill, true, 0);
        // Undoes each change the pause made, so the game continues where it stopped.
        if(GUI.Button(ResumeR,"",ResumeStyle)){
        gameObject.SendMessage("Click");
        GetComponent<MSPFps_JS>().enabled = true;
        objectiveManager.enabled = true;
        Camera.main.GetComponent<Radar>().enabled = true;
        Camera.main.GetComponent<Crosshair>().enabled = true;
        Time.timeScale = 1;
        show = false;
        showPause = false;

        }

        if(GUI.Button(MenuR,"",MenuStyle))
            {
            gameObject.SendMessage("Click");
            // timeScale is global and survives the scene change, so it is reset before loading the
            // menu, and the pause screen is closed so that its next pass does not stop time again.
            Time.timeScale = 1;
            showPause = false;
            Application.LoadLevel ("MainMenuWithCanvas");
            }

        if(GUI.Button(QuitR,"",QuitStyle))
            {
            Application.Quit ();
            }

    }
}
}
