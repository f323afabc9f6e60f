// The engine's part: starts FrameRate as the scene would and plays its frames for about three seconds.
using System;
using System.Diagnostics;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

var frameRate = new FrameRate { fpsText = new Text() };
var clock = Stopwatch.StartNew();
double last = 0;
while (clock.Elapsed.TotalSeconds < 3)
{
    double now = clock.Elapsed.TotalSeconds;
    frameRate.Frame((float)(now - last));
    last = now;
    Thread.Sleep(1000 / Application.targetFrameRate);
}
Console.WriteLine(frameRate.fpsText.text);
