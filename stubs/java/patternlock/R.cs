// Java side of me.quavizo.android.patternlock.R$string: the library's string resource ids (the texts are device resources, not loaded).
namespace me.quavizo.android.patternlock
{
	public sealed class R
	{
		public sealed class @string
		{
			public const int pl_cancel = 0x7f0c0001, pl_redraw = 0x7f0c0002, pl_continue = 0x7f0c0003, pl_confirm = 0x7f0c0004,
				pl_draw_pattern = 0x7f0c0005, pl_pattern_too_short = 0x7f0c0006, pl_pattern_recorded = 0x7f0c0007,
				pl_confirm_pattern = 0x7f0c0008, pl_wrong_pattern = 0x7f0c0009, pl_pattern_confirmed = 0x7f0c000a,
				pl_recording_pattern = 0x7f0c000b, pl_draw_pattern_to_unlock = 0x7f0c000c, pl_forgot_pattern = 0x7f0c000d;
		}
	}
}
