/*
 * Adapts three C# delegates into a Java SeekBar change listener that can be passed to
 * SetOnSeekBarChangeListener. Each interface callback forwards its arguments unchanged to the
 * matching delegate. Deriving from Java.Lang.Object gives the instance the Java peer the Android
 * runtime needs in order to call it.
 */
using System;
using Android.Runtime;
using Android.Widget;
using Object = Java.Lang.Object;

namespace Com.UniversalVideoViewLib.Implementors
{
    internal sealed class MySeekBarOnSeekBarChangeListener
        : Object, SeekBar.IOnSeekBarChangeListener
    {
        private readonly Action<SeekBar, int, bool> _onProgressChangedAction;
        private readonly Action<SeekBar> _onStartTrackingTouchAction;
        private readonly Action<SeekBar> _onStopTrackingTouchAction;

        /// <summary>
        /// Any argument may be null; that callback then does nothing, because each method calls its
        /// delegate through ?.Invoke.
        /// </summary>
        public MySeekBarOnSeekBarChangeListener(
            Action<SeekBar, int, bool> onProgressChangedAction,
            Action<SeekBar> onStartTrackingTouchAction,
            Action<SeekBar> onStopTrackingTouchAction
        )
        {
            _onProgressChangedAction = onProgressChangedAction;
            _onStartTrackingTouchAction = onStartTrackingTouchAction;
            _onStopTrackingTouchAction = onStopTrackingTouchAction;
        }

        public void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser)
        {
            // fromUser is passed through so the handler can tell a user drag from progress set in
            // code.
            _onProgressChangedAction?.Invoke(seekBar, progress, fromUser);
        }

        public void OnStartTrackingTouch(SeekBar seekBar)
        {
            _onStartTrackingTouchAction?.Invoke(seekBar);
        }

        public void OnStopTrackingTouch(SeekBar seekBar)
        {
            _onStopTrackingTouchAction?.Invoke(seekBar);
        }
    }
}
