/*
 * Persists four player settings through Unity PlayerPrefs: sound state and control mode as
 * strings, car index and sensor sensitivity as integers. Each setter writes its key and then saves
 * at once, and each getter falls back to a fixed default when its key is missing.
 */
using UnityEngine;

public class DatabaseHelper {

    public string ACCOUNT_URL = "https://play.google.com/store/apps/developer?id=Example Studio";
    public string APP_URL="https://play.google.com/store/apps/details?id=com.example.app";


    string SOUND_KEY="SoundState";
    string SENER_MODE_KEY="Mode";
    string CAR_SELECTED_KEY = "Car_Selected";
    string SENSOR_KEY = "Sensor";


 

    public void setSoundState(string state)
    {
        PlayerPrefs.SetString(SOUND_KEY,state);
		// Saving here writes to disk immediately rather than waiting for the application to quit.
		PlayerPrefs.Save();
    }

    public string getSoundState()
    {
        return PlayerPrefs.GetString(SOUND_KEY,"Normal");
    }


    public void setControlMode(string mode)
    {
        PlayerPrefs.SetString(SENER_MODE_KEY, mode);
        PlayerPrefs.Save();
    }

    public string getControlMode()
    {
        return PlayerPrefs.GetString(SENER_MODE_KEY,"Normal");
    }

    public void setSelectedCar(int carIndex)
    {
        PlayerPrefs.SetInt(CAR_SELECTED_KEY, carIndex);
        PlayerPrefs.Save();
    }

    public int getSelectedCar()
    {
        return PlayerPrefs.GetInt(CAR_SELECTED_KEY, 0);
    }


    public void setSensorSensitivity(int sensitivity)
    {
        PlayerPrefs.SetInt(SENSOR_KEY, sensitivity);
        PlayerPrefs.Save();
    }


    public int getSensorSensitivity()
    {
        // A sensitivity that was never stored reads as 50.
        return PlayerPrefs.GetInt(SENSOR_KEY,50);
    }
}
