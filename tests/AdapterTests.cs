/*
 * Checks that each adapter, called through the Android interface it implements, hands every event
 * to the matching delegate with the same arguments and in call order. Each test records into the
 * shared _seen list and compares the whole list at the end. xUnit builds a new instance for each
 * test, so _seen starts empty every time.
 */
using System.Collections.Generic;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Com.UniversalVideoViewLib.Implementors;
using Xunit;

namespace Com.UniversalVideoViewLib.Tests
{
    /// <summary>
    /// Calls each adapter through its Android interface, as Android would.
    /// </summary>
    public class AdapterTests
    {
        private readonly SeekBar _seekBar = new SeekBar();
        private readonly ISurfaceHolder _holder = new Holder();
        /// <summary>
        /// Entries are stored as object, so tuples of different shapes can sit side by side, and
        /// Assert.Equal compares them by value.
        /// </summary>
        private readonly List<object> _seen = new List<object>();

        [Fact]
        public void SeekBarListenerHandsOnADragThenAProgressSetInCode()
        {
            SeekBar.IOnSeekBarChangeListener listener = new MySeekBarOnSeekBarChangeListener(
                (s, progress, fromUser) => _seen.Add((s, progress, fromUser)),
                s => _seen.Add(("start", s)),
                s => _seen.Add(("stop", s)));
            // A drag is played as Android reports it, followed by a progress set in code with
            // fromUser false.
            listener.OnStartTrackingTouch(_seekBar);
            listener.OnProgressChanged(_seekBar, 40, true);
            listener.OnStopTrackingTouch(_seekBar);
            listener.OnProgressChanged(_seekBar, 70, false);
            // Four entries are expected, in call order. The string tags tell the start and stop
            // calls apart, since both carry only the seek bar.
            Assert.Equal([("start", _seekBar), (_seekBar, 40, true), ("stop", _seekBar), (_seekBar, 70, false)], _seen);
        }

        [Fact]
        public void SurfaceCallbackHandsOnTheSurfaceLifecycle()
        {
            ISurfaceHolderCallback callback = new MySurfaceHolderCallback(
                h => _seen.Add(("created", h)),
                (h, format, width, height) => _seen.Add((h, format, width, height)),
                h => _seen.Add(("destroyed", h)));
            callback.SurfaceCreated(_holder);
            // The format and size must arrive unchanged: Rgba8888 at 1280 by 720.
            callback.SurfaceChanged(_holder, Format.Rgba8888, 1280, 720);
            callback.SurfaceDestroyed(_holder);
            Assert.Equal([("created", _holder), (_holder, Format.Rgba8888, 1280, 720), ("destroyed", _holder)], _seen);
        }

        [Fact]
        public void ClickListenerHandsOnTheTappedView()
        {
            var view = new View();
            // _seen.Add converts straight to the click delegate, so the tapped view itself is
            // recorded.
            View.IOnClickListener listener = new MyViewOnClickListener(_seen.Add);
            listener.OnClick(view);
            Assert.Equal([view], _seen);
        }

        [Fact]
        public void NullDelegateDropsOnlyItsEvent()
        {
            // Only the start delegate is given, so of the three seek bar events only the start
            // should be recorded, as the bare seek bar.
            var seekBarListener = new MySeekBarOnSeekBarChangeListener(null, _seen.Add, null);
            seekBarListener.OnProgressChanged(_seekBar, 40, true);
            seekBarListener.OnStartTrackingTouch(_seekBar);
            seekBarListener.OnStopTrackingTouch(_seekBar);
            // Only the changed delegate is given, and it records just the format.
            var callback = new MySurfaceHolderCallback(null, (h, format, width, height) => _seen.Add(format), null);
            callback.SurfaceCreated(_holder);
            callback.SurfaceChanged(_holder, Format.Rgba8888, 1280, 720);
            callback.SurfaceDestroyed(_holder);
            // Exactly two entries are expected, so the null delegates must leave no trace.
            Assert.Equal([_seekBar, Format.Rgba8888], _seen);
            // Record.Exception returns null when the call completes, so a click listener built
            // with a null delegate must drop the tap without throwing.
            Assert.Null(Record.Exception(() => new MyViewOnClickListener(null).OnClick(new View())));
        }

        /// <summary>
        /// An empty ISurfaceHolder with no Equals override, so the asserts compare it by reference.
        /// </summary>
        private sealed class Holder : ISurfaceHolder
        {
        }
    }
}
