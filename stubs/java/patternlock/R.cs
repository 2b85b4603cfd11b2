// Java side of me.quavizo.android.patternlock.R$string: the library's string resource ids (the texts are device resources, not loaded).
namespace me.quavizo.android.patternlock
{
	public sealed class R
	{
		/// <summary>Named after what shows them: a set-pattern Stage's message, a button state's text, or the set / confirm screen.</summary>
		public sealed class @string
		{
			public const int stage_confirm = 0x7f010001, stage_confirm_correct = 0x7f010002, stage_confirm_wrong = 0x7f010003,
				stage_draw = 0x7f010004, stage_draw_too_short = 0x7f010005, stage_draw_valid = 0x7f010006,
				button_cancel = 0x7f010007, button_redraw = 0x7f010008, button_confirm = 0x7f010009, button_continue = 0x7f01000a,
				set_screen_drawing = 0x7f01000b, confirm_screen_draw = 0x7f01000c, confirm_screen_wrong = 0x7f01000d,
				confirm_screen_forgot = 0x7f01000e;
		}
	}
}
