// Plays Android's part: makes the views and a surface holder, and calls the adapters as Android would.
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Com.UniversalVideoViewLib.Implementors;

var seekBar = new SeekBar();
// The three delegates answer, in order, progress changes, the start of a drag and its end. Holding
// the adapter as the interface type calls it the way Android would see it.
SeekBar.IOnSeekBarChangeListener seekBarListener = new MySeekBarOnSeekBarChangeListener(
    (s, progress, fromUser) => Console.WriteLine($"progress {progress}, from user: {fromUser}"),
    s => Console.WriteLine("drag started"),
    s => Console.WriteLine("drag stopped"));
// A drag is played in the order Android reports one: start, then progress with fromUser true, then
// stop.
seekBarListener.OnStartTrackingTouch(seekBar);
seekBarListener.OnProgressChanged(seekBar, 30, true);
seekBarListener.OnProgressChanged(seekBar, 60, true);
seekBarListener.OnStopTrackingTouch(seekBar);
// A progress set in code arrives with fromUser false and outside any start and stop pair.
seekBarListener.OnProgressChanged(seekBar, 0, false);

// Holder is an empty ISurfaceHolder, and none of the lambdas below read it.
ISurfaceHolder holder = new Holder();
ISurfaceHolderCallback callback = new MySurfaceHolderCallback(
    h => Console.WriteLine("surface created"),
    (h, format, width, height) => Console.WriteLine($"surface changed: {format}, {width}x{height}"),
    h => Console.WriteLine("surface destroyed"));
// The surface lifecycle runs in order: created, changed with a format and size, then destroyed.
callback.SurfaceCreated(holder);
callback.SurfaceChanged(holder, Format.Rgba8888, 1280, 720);
callback.SurfaceDestroyed(holder);

View.IOnClickListener clickListener = new MyViewOnClickListener(v => Console.WriteLine($"tap on {v}"));
clickListener.OnClick(new View());

// The listener accepts a null delegate. The message after the tap is printed once OnClick returns
// without throwing.
View.IOnClickListener nullListener = new MyViewOnClickListener(null);
nullListener.OnClick(new View());
Console.WriteLine("a tap on a listener with a null delegate was dropped");

/// <summary>
/// Android's surface holder, as the example plays it.
/// </summary>
internal sealed class Holder : ISurfaceHolder
{
}
