/*
 * Checks two scripts against the engine stubs: that the settings helper returns its defaults and
 * then whatever was set, and that the frame-rate text is refreshed once per second of frame time.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Tests
{
    [Fact]
    public void SettingsReadBackWhatWasSet()
    {
        var settings = new DatabaseHelper();
        Assert.Equal("Normal", settings.getSoundState());
        Assert.Equal("Normal", settings.getControlMode());
        Assert.Equal(0, settings.getSelectedCar());
        Assert.Equal(50, settings.getSensorSensitivity());
        settings.setSoundState("Mute");
        settings.setControlMode("Sensor");
        settings.setSelectedCar(3);
        settings.setSensorSensitivity(80);
        Assert.Equal("Mute", settings.getSoundState());
        Assert.Equal("Sensor", settings.getControlMode());
        Assert.Equal(3, settings.getSelectedCar());
        Assert.Equal(80, settings.getSensorSensitivity());
    }

    [Fact]
    public void FrameRateIsSampledOnceASecond()
    {
        var frameRate = new FrameRate { fpsText = new Text() };
        frameRate.Frame(0.02f);
        // 50 is 1 / 0.02, the length of this first frame, and 300 is the target rate expected once
        // that frame has run.
        Assert.Equal("FPS:50", frameRate.fpsText.text);
        Assert.Equal(300, Application.targetFrameRate);
        for (int frame = 0; frame < 8; frame++) frameRate.Frame(0.125f);
        Assert.Equal("FPS:50", frameRate.fpsText.text);
        // The eight frames above add up to exactly one second, yet the text changes only on this
        // ninth frame, to 8 = 1 / 0.125.
        frameRate.Frame(0.125f);
        Assert.Equal("FPS:8", frameRate.fpsText.text);
    }
}
