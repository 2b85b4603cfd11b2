/*
 * Exposes a Java pattern-lock view and its nested types to managed code over JNI. Most properties
 * and methods forward to the Java member named in their Register attribute through the shared
 * _members table, turning arguments into JNI handles and freeing temporary local references
 * afterwards. For each overridable Java method, a lazily cached static delegate lets Java call
 * back into managed code, so a managed subclass's override runs when Java invokes that method. The
 * four pattern events share one listener object: it is registered through SetOnPatternListener
 * when needed, unregistered once its last handler is gone, and forwards each Java callback to the
 * subscribers with the view as sender.
 */
using System;
using Java.Interop;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Android.OS;
using Android.Graphics;
using Android.Media;
using Android.Animation;
using Android.Util;
using Android.Views;
using Android.Content;
using Android.Views.Animations;

namespace ME.Quavizo.Android.Patternlock
{
	[global::Android.Runtime.Register("me/quavizo/android/patternlock/PatternView", DoNotGenerateAcw = true)]
	public partial class PatternView : View
	{
		/// <summary>
		/// Mirrors a Java constant. Because it is a C# const, its value is copied into calling
		/// assemblies at build time and is independent of the Java field at run time.
		/// </summary>
		[global::Android.Runtime.Register("DEBUG_A11Y")]
		public const bool DebugA11y = false;

		/// <summary>
		/// Like DebugA11y, a const copied into callers at build time; editing it here does not
		/// change the value the Java view uses.
		/// </summary>
		[global::Android.Runtime.Register("VIRTUAL_BASE_VIEW_ID")]
		public const int VirtualBaseViewId = 1;

		/// <summary>
		/// Cached connector delegates, one per overridable Java method. Each is built the first
		/// time its Get...Handler method is asked for it, and later requests reuse the same
		/// wrapper.
		/// </summary>
		static Delegate cb_isInStealthMode;
		static Delegate cb_setInStealthMode_Z;
		static Delegate cb_clearPattern;
		static Delegate cb_drawCircle_Landroid_graphics_Canvas_FFFZF;
		static Delegate cb_getCellStates;
		static Delegate cb_getCenterXForColumn_I;
		static Delegate cb_getCenterYForRow_I;
		static Delegate cb_getColumnHit_F;
		static Delegate cb_getDisplayMode;
		static Delegate cb_getRowHit_F;
		static Delegate cb_setDisplayMode_Lme_quavizo_android_patternlock_PatternView_DisplayMode_;
		static Delegate cb_setInputEnabled_Z;
		static Delegate cb_setOnPatternListener_Lme_quavizo_android_patternlock_PatternView_OnPatternListener_;
		static Delegate cb_setPattern_Lme_quavizo_android_patternlock_PatternView_DisplayMode_Ljava_util_List_;
		static Delegate cb_startCellStateAnimation_Lme_quavizo_android_patternlock_PatternView_CellState_FFFFFFJJLandroid_view_animation_Interpolator_Ljava_lang_Runnable_;

		/// <summary>
		/// Weak reference to the listener implementor shared by all four pattern events.
		/// EventHelper reads it to decide whether a subscription can reuse a live implementor or
		/// must create and register a new one.
		/// </summary>
		WeakReference weak_implementor_SetOnPatternListener;

		/// <summary>
		/// Peer-member table for the Java class. Every field and method access below looks its
		/// target up by a "name.signature" string, which must match the Java declaration exactly or
		/// the lookup fails at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("me/quavizo/android/patternlock/PatternView", typeof(PatternView));

		/// <summary>
		/// Reads and writes the Java view's field directly over JNI on every access. Nothing is
		/// cached on the managed side, so two reads can return different objects if Java reassigns
		/// the field in between.
		/// </summary>
		[global::Android.Runtime.Register("mAudioManager")]
		public AudioManager MAudioManager
		{
			get
			{
				// GetObjectValue returns a new local reference, and TransferLocalRef hands it to
				// GetObject to release once the managed wrapper is found or made. Repeated reads
				// therefore do not fill the local reference table.
				return Java.Lang.Object.GetObject<AudioManager>(_members.InstanceFields.GetObjectValue("mAudioManager.Landroid/media/AudioManager;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// Wraps the managed value in a new local reference for the JNI field store. A null
				// value becomes a null handle, which stores a null reference in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("mAudioManager.Landroid/media/AudioManager;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
				}
				finally
				{
					// Deleting the local reference in finally stops it leaking even when the store
					// throws. The Java field keeps its own reference to the object, so the object
					// stays reachable.
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Bitmap field handled like MAudioManager: a fresh wrapper lookup on each read, and a
		/// temporary local reference on each write.
		/// </summary>
		[global::Android.Runtime.Register("mErrorBitmap")]
		public Bitmap MErrorBitmap
		{
			get
			{
				return Java.Lang.Object.GetObject<Bitmap>(_members.InstanceFields.GetObjectValue("mErrorBitmap.Landroid/graphics/Bitmap;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("mErrorBitmap.Landroid/graphics/Bitmap;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Primitive float field. GetSingleValue and SetValue move the value itself, so no
		/// references are created or freed.
		/// </summary>
		[global::Android.Runtime.Register("mHitFactor")]
		public float MHitFactor
		{
			get
			{
				return _members.InstanceFields.GetSingleValue("mHitFactor.F", this);
			}
			set
			{
				_members.InstanceFields.SetValue("mHitFactor.F", this, value);
			}
		}

		/// <summary>
		/// Two-dimensional boolean field, signature [[Z. The getter wraps the returned Java array,
		/// and the setter turns the managed list into a Java array reference before storing it.
		/// </summary>
		[global::Android.Runtime.Register("mPatternDrawLookup")]
		public IList<bool[]> MPatternDrawLookup
		{
			get
			{
				// TransferLocalRef gives the local reference from GetObjectValue to the array
				// wrapper, so it is released there rather than here.
				return JavaArray<bool[]>.FromJniHandle(_members.InstanceFields.GetObjectValue("mPatternDrawLookup.[[Z", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = JavaArray<bool[]>.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("mPatternDrawLookup.[[Z", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Boolean field accessed by value. A write changes the Java field directly without calling
		/// any Java method, so the view is not told of the change by this write.
		/// </summary>
		[global::Android.Runtime.Register("mPatternInProgress")]
		public bool MPatternInProgress
		{
			get
			{
				return _members.InstanceFields.GetBooleanValue("mPatternInProgress.Z", this);
			}
			set
			{
				_members.InstanceFields.SetValue("mPatternInProgress.Z", this, value);
			}
		}

		/// <summary>
		/// Bitmap field with the same temporary local reference on write, deleted in the finally
		/// block.
		/// </summary>
		[global::Android.Runtime.Register("mRegularBitmap")]
		public Bitmap MRegularBitmap
		{
			get
			{
				return Java.Lang.Object.GetObject<Bitmap>(_members.InstanceFields.GetObjectValue("mRegularBitmap.Landroid/graphics/Bitmap;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("mRegularBitmap.Landroid/graphics/Bitmap;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Float field read straight from the Java object. As with the other field properties, a
		/// write calls no Java method, so nothing on the view is recomputed from it by the write
		/// alone.
		/// </summary>
		[global::Android.Runtime.Register("mSquareHeight")]
		public float MSquareHeight
		{
			get
			{
				return _members.InstanceFields.GetSingleValue("mSquareHeight.F", this);
			}
			set
			{
				_members.InstanceFields.SetValue("mSquareHeight.F", this, value);
			}
		}

		/// <summary>
		/// Companion to MSquareHeight, moved by value over JNI in the same way.
		/// </summary>
		[global::Android.Runtime.Register("mSquareWidth")]
		public float MSquareWidth
		{
			get
			{
				return _members.InstanceFields.GetSingleValue("mSquareWidth.F", this);
			}
			set
			{
				_members.InstanceFields.SetValue("mSquareWidth.F", this, value);
			}
		}

		/// <summary>
		/// Bitmap field following the same read-wrap and write-then-delete pattern as MErrorBitmap.
		/// </summary>
		[global::Android.Runtime.Register("mSuccessBitmap")]
		public Bitmap MSuccessBitmap
		{
			get
			{
				return Java.Lang.Object.GetObject<Bitmap>(_members.InstanceFields.GetObjectValue("mSuccessBitmap.Landroid/graphics/Bitmap;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("mSuccessBitmap.Landroid/graphics/Bitmap;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class, taken from the peer table. The table owns it, so callers
		/// must not delete it.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the class this wrapper binds. The runtime
		/// compares them with the actual object's type when choosing between virtual dispatch and a
		/// direct call to this class's Java method.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java PatternView without creating a new one. The
		/// transfer argument says whether the wrapper takes ownership of the passed reference.
		/// </summary>
		protected PatternView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java view with the three-argument Java constructor. A null context or
		/// attribute set is passed to Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe PatternView(Context p0, IAttributeSet p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java built the
			// object and is now activating its managed peer. Creating another here would leave two
			// Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go onto the stack in the exact order of the JNI signature; the int is
			// passed by value.
			JniArgumentValue* __args = stackalloc JniArgumentValue[3];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			__args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
			__args[2] = new JniArgumentValue(p2);
			// StartCreateInstance allocates the Java object from the runtime type given by
			// GetType(), so a managed subclass gets its own Java class rather than plain
			// PatternView.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType(), __args);
			// The handle is attached before the Java constructor runs. Any overridden method the
			// constructor calls back into can then already find this managed instance.
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java constructor on the allocated object with the same
			// argument block.
			_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		}

		/// <summary>
		/// Two-argument form, using the same handle check and the same allocate, attach, construct
		/// order as the three-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PatternView(Context p0, IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			__args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType(), __args);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		/// <summary>
		/// Context-only form, with the same handle check and creation order.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PatternView(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), __args);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Returns the connector named in the Register attribute on the InStealthMode getter.
		/// JNINativeWrapper wraps n_IsInStealthMode so that exceptions thrown in managed code are
		/// dealt with by the wrapper before control returns to Java.
		/// </summary>
		static Delegate GetIsInStealthModeHandler()
		{
			if (cb_isInStealthMode == null)
				cb_isInStealthMode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsInStealthMode));
			return cb_isInStealthMode;
		}

		/// <summary>
		/// Entry point Java calls when a managed subclass overrides the getter. It finds the
		/// managed peer for the borrowed handle without taking ownership, then reads the virtual
		/// property so the override runs.
		/// </summary>
		static bool n_IsInStealthMode(IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InStealthMode;
		}

		static Delegate GetSetInStealthMode_ZHandler()
		{
			if (cb_setInStealthMode_Z == null)
				cb_setInStealthMode_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetInStealthMode_Z));
			return cb_setInStealthMode_Z;
		}

		/// <summary>
		/// Setter counterpart: Java's setInStealthMode arrives here and is routed to the virtual
		/// property setter.
		/// </summary>
		static void n_SetInStealthMode_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InStealthMode = p0;
		}

		/// <summary>
		/// Getter and setter map to separate Java methods, each with its own connector, so a
		/// subclass can override either one.
		/// </summary>
		public virtual unsafe bool InStealthMode
		{
			[global::Android.Runtime.Register("isInStealthMode", "()Z", "GetIsInStealthModeHandler")]
			get
			{
				// InvokeVirtualBooleanMethod finds the Java method by name and signature. When the
				// instance's managed type is exactly PatternView it dispatches virtually;
				// otherwise it calls PatternView's Java implementation directly, which lets an
				// override call base without looping back into itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("isInStealthMode.()Z", this, null);
			}
			[global::Android.Runtime.Register("setInStealthMode", "(Z)V", "GetSetInStealthMode_ZHandler")]
			set
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setInStealthMode.(Z)V", this, __args);
			}
		}

		static Delegate GetClearPatternHandler()
		{
			if (cb_clearPattern == null)
				cb_clearPattern = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ClearPattern));
			return cb_clearPattern;
		}

		/// <summary>
		/// Callback for Java's clearPattern when a managed subclass overrides it; routes to the
		/// virtual ClearPattern.
		/// </summary>
		static void n_ClearPattern(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearPattern();
		}

		/// <summary>
		/// Forwards to Java's clearPattern with no arguments. This wrapper raises no events itself;
		/// listener callbacks come from the Java side.
		/// </summary>
		[global::Android.Runtime.Register("clearPattern", "()V", "GetClearPatternHandler")]
		public virtual unsafe void ClearPattern()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("clearPattern.()V", this, null);
		}

		static Delegate GetDrawCircle_Landroid_graphics_Canvas_FFFZFHandler()
		{
			if (cb_drawCircle_Landroid_graphics_Canvas_FFFZF == null)
				cb_drawCircle_Landroid_graphics_Canvas_FFFZF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, float, float, float, bool, float>(n_DrawCircle_Landroid_graphics_Canvas_FFFZF));
			return cb_drawCircle_Landroid_graphics_Canvas_FFFZF;
		}

		/// <summary>
		/// Java passes the Canvas as a borrowed reference. Wrapping it with DoNotTransfer keeps the
		/// wrapper from deleting a reference Java still owns; the primitive values are passed
		/// through in order.
		/// </summary>
		static void n_DrawCircle_Landroid_graphics_Canvas_FFFZF(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2, float p3, bool p4, float p5)
		{
			PatternView __this = Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Canvas p0 = Java.Lang.Object.GetObject<Canvas>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DrawCircle(p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Marshals six arguments in signature order: the Canvas, three floats, a boolean and a
		/// float. A null Canvas becomes a null Java reference.
		/// </summary>
		[global::Android.Runtime.Register("drawCircle", "(Landroid/graphics/Canvas;FFFZF)V", "GetDrawCircle_Landroid_graphics_Canvas_FFFZFHandler")]
		public virtual unsafe void DrawCircle(Canvas p0, float p1, float p2, float p3, bool p4, float p5)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[6];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			__args[1] = new JniArgumentValue(p1);
			__args[2] = new JniArgumentValue(p2);
			__args[3] = new JniArgumentValue(p3);
			__args[4] = new JniArgumentValue(p4);
			__args[5] = new JniArgumentValue(p5);
			_members.InstanceMethods.InvokeVirtualVoidMethod("drawCircle.(Landroid/graphics/Canvas;FFFZF)V", this, __args);
		}

		static Delegate GetGetCellStatesHandler()
		{
			if (cb_getCellStates == null)
				cb_getCellStates = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCellStates));
			return cb_getCellStates;
		}

		/// <summary>
		/// Turns the managed jagged result into a Java two-dimensional array and returns its local
		/// reference to the Java caller.
		/// </summary>
		static IntPtr n_GetCellStates(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray<PatternView.CellState[]>(Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetCellStates());
		}

		/// <summary>
		/// Returns the cell-state grid as a jagged array. GetArray is given the element type
		/// CellState[], so each row becomes a managed CellState array, and TransferLocalRef frees
		/// the Java reference afterwards. Setting fields on an element writes to the Java object it
		/// wraps.
		/// </summary>
		[global::Android.Runtime.Register("getCellStates", "()[[Lme/quavizo/android/patternlock/PatternView$CellState;", "GetGetCellStatesHandler")]
		public virtual unsafe PatternView.CellState[][] GetCellStates()
		{
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCellStates.()[[Lme/quavizo/android/patternlock/PatternView$CellState;", this, null);
			return (PatternView.CellState[][])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(PatternView.CellState[]));
		}

		static Delegate GetGetCenterXForColumn_IHandler()
		{
			if (cb_getCenterXForColumn_I == null)
				cb_getCenterXForColumn_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, float>(n_GetCenterXForColumn_I));
			return cb_getCenterXForColumn_I;
		}

		/// <summary>
		/// Callback that lets a managed override of GetCenterXForColumn answer whenever Java calls
		/// getCenterXForColumn.
		/// </summary>
		static float n_GetCenterXForColumn_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetCenterXForColumn(p0);
		}

		/// <summary>
		/// Passes the column index straight to Java and returns its float. There is no range check
		/// here, so any rule for out-of-range indexes belongs to the Java method.
		/// </summary>
		[global::Android.Runtime.Register("getCenterXForColumn", "(I)F", "GetGetCenterXForColumn_IHandler")]
		public virtual unsafe float GetCenterXForColumn(int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0);
			return _members.InstanceMethods.InvokeVirtualSingleMethod("getCenterXForColumn.(I)F", this, __args);
		}

		static Delegate GetGetCenterYForRow_IHandler()
		{
			if (cb_getCenterYForRow_I == null)
				cb_getCenterYForRow_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, float>(n_GetCenterYForRow_I));
			return cb_getCenterYForRow_I;
		}

		static float n_GetCenterYForRow_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetCenterYForRow(p0);
		}

		/// <summary>
		/// Row counterpart of GetCenterXForColumn, with the same unchecked pass-through of the
		/// index.
		/// </summary>
		[global::Android.Runtime.Register("getCenterYForRow", "(I)F", "GetGetCenterYForRow_IHandler")]
		public virtual unsafe float GetCenterYForRow(int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0);
			return _members.InstanceMethods.InvokeVirtualSingleMethod("getCenterYForRow.(I)F", this, __args);
		}

		static Delegate GetGetColumnHit_FHandler()
		{
			if (cb_getColumnHit_F == null)
				cb_getColumnHit_F = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, int>(n_GetColumnHit_F));
			return cb_getColumnHit_F;
		}

		static int n_GetColumnHit_F(IntPtr jnienv, IntPtr native__this, float p0)
		{
			return Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetColumnHit(p0);
		}

		/// <summary>
		/// Hands the float to Java and returns the int it reports. This wrapper does no conversion
		/// or bounds handling on either value.
		/// </summary>
		[global::Android.Runtime.Register("getColumnHit", "(F)I", "GetGetColumnHit_FHandler")]
		public virtual unsafe int GetColumnHit(float p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method("getColumnHit.(F)I", this, __args);
		}

		static Delegate GetGetDisplayModeHandler()
		{
			if (cb_getDisplayMode == null)
				cb_getDisplayMode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDisplayMode));
			return cb_getDisplayMode;
		}

		/// <summary>
		/// Returns a new local reference to the enum constant for the Java caller. A null result
		/// from a managed override becomes a null Java reference.
		/// </summary>
		static IntPtr n_GetDisplayMode(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetDisplayMode());
		}

		/// <summary>
		/// The Java enum constant that comes back is wrapped as the nested DisplayMode type. Its
		/// known constants are Animate, Correct and Wrong.
		/// </summary>
		[global::Android.Runtime.Register("getDisplayMode", "()Lme/quavizo/android/patternlock/PatternView$DisplayMode;", "GetGetDisplayModeHandler")]
		public virtual unsafe PatternView.DisplayMode GetDisplayMode()
		{
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDisplayMode.()Lme/quavizo/android/patternlock/PatternView$DisplayMode;", this, null);
			return Java.Lang.Object.GetObject<PatternView.DisplayMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetRowHit_FHandler()
		{
			if (cb_getRowHit_F == null)
				cb_getRowHit_F = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, int>(n_GetRowHit_F));
			return cb_getRowHit_F;
		}

		static int n_GetRowHit_F(IntPtr jnienv, IntPtr native__this, float p0)
		{
			return Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetRowHit(p0);
		}

		/// <summary>
		/// Row counterpart of GetColumnHit, forwarded in the same way.
		/// </summary>
		[global::Android.Runtime.Register("getRowHit", "(F)I", "GetGetRowHit_FHandler")]
		public virtual unsafe int GetRowHit(float p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method("getRowHit.(F)I", this, __args);
		}

		static Delegate GetSetDisplayMode_Lme_quavizo_android_patternlock_PatternView_DisplayMode_Handler()
		{
			if (cb_setDisplayMode_Lme_quavizo_android_patternlock_PatternView_DisplayMode_ == null)
				cb_setDisplayMode_Lme_quavizo_android_patternlock_PatternView_DisplayMode_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDisplayMode_Lme_quavizo_android_patternlock_PatternView_DisplayMode_));
			return cb_setDisplayMode_Lme_quavizo_android_patternlock_PatternView_DisplayMode_;
		}

		/// <summary>
		/// Both the view and the enum argument arrive as borrowed references and are wrapped
		/// without taking ownership before the virtual SetDisplayMode runs.
		/// </summary>
		static void n_SetDisplayMode_Lme_quavizo_android_patternlock_PatternView_DisplayMode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PatternView __this = Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PatternView.DisplayMode p0 = Java.Lang.Object.GetObject<PatternView.DisplayMode>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDisplayMode(p0);
		}

		/// <summary>
		/// Passes the enum constant's handle; null is sent as a null Java reference.
		/// </summary>
		[global::Android.Runtime.Register("setDisplayMode", "(Lme/quavizo/android/patternlock/PatternView$DisplayMode;)V", "GetSetDisplayMode_Lme_quavizo_android_patternlock_PatternView_DisplayMode_Handler")]
		public virtual unsafe void SetDisplayMode(PatternView.DisplayMode p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setDisplayMode.(Lme/quavizo/android/patternlock/PatternView$DisplayMode;)V", this, __args);
		}

		static Delegate GetSetInputEnabled_ZHandler()
		{
			if (cb_setInputEnabled_Z == null)
				cb_setInputEnabled_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetInputEnabled_Z));
			return cb_setInputEnabled_Z;
		}

		static void n_SetInputEnabled_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetInputEnabled(p0);
		}

		/// <summary>
		/// Forwards the boolean by value to Java's setInputEnabled.
		/// </summary>
		[global::Android.Runtime.Register("setInputEnabled", "(Z)V", "GetSetInputEnabled_ZHandler")]
		public virtual unsafe void SetInputEnabled(bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setInputEnabled.(Z)V", this, __args);
		}

		static Delegate GetSetOnPatternListener_Lme_quavizo_android_patternlock_PatternView_OnPatternListener_Handler()
		{
			if (cb_setOnPatternListener_Lme_quavizo_android_patternlock_PatternView_OnPatternListener_ == null)
				cb_setOnPatternListener_Lme_quavizo_android_patternlock_PatternView_OnPatternListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetOnPatternListener_Lme_quavizo_android_patternlock_PatternView_OnPatternListener_));
			return cb_setOnPatternListener_Lme_quavizo_android_patternlock_PatternView_OnPatternListener_;
		}

		/// <summary>
		/// Callback for Java's setOnPatternListener. The listener handle is wrapped as
		/// IOnPatternListener; for a Java object with no managed peer, that wrapper is an
		/// IOnPatternListenerInvoker.
		/// </summary>
		static void n_SetOnPatternListener_Lme_quavizo_android_patternlock_PatternView_OnPatternListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PatternView __this = Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PatternView.IOnPatternListener p0 = Java.Lang.Object.GetObject<PatternView.IOnPatternListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPatternListener(p0);
		}

		/// <summary>
		/// Replaces the view's listener on the Java side. The four pattern events register their
		/// shared implementor through this same method and pass null here when their last handler
		/// is removed. Calling it directly while subscribed to those events therefore swaps out the
		/// implementor that delivers them.
		/// </summary>
		[global::Android.Runtime.Register("setOnPatternListener", "(Lme/quavizo/android/patternlock/PatternView$OnPatternListener;)V", "GetSetOnPatternListener_Lme_quavizo_android_patternlock_PatternView_OnPatternListener_Handler")]
		public virtual unsafe void SetOnPatternListener(PatternView.IOnPatternListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setOnPatternListener.(Lme/quavizo/android/patternlock/PatternView$OnPatternListener;)V", this, __args);
		}

		static Delegate GetSetPattern_Lme_quavizo_android_patternlock_PatternView_DisplayMode_Ljava_util_List_Handler()
		{
			if (cb_setPattern_Lme_quavizo_android_patternlock_PatternView_DisplayMode_Ljava_util_List_ == null)
				cb_setPattern_Lme_quavizo_android_patternlock_PatternView_DisplayMode_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetPattern_Lme_quavizo_android_patternlock_PatternView_DisplayMode_Ljava_util_List_));
			return cb_setPattern_Lme_quavizo_android_patternlock_PatternView_DisplayMode_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java list with DoNotTransfer, so the managed list is backed by a Java
		/// list the caller still owns.
		/// </summary>
		static void n_SetPattern_Lme_quavizo_android_patternlock_PatternView_DisplayMode_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			PatternView __this = Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PatternView.DisplayMode p0 = Java.Lang.Object.GetObject<PatternView.DisplayMode>(native_p0, JniHandleOwnership.DoNotTransfer);
			IList<Cell> p1 = JavaList<Cell>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetPattern(p0, p1);
		}

		/// <summary>
		/// Sets the shown pattern together with its display mode. The cell list is first turned
		/// into a java.util.List local reference.
		/// </summary>
		[global::Android.Runtime.Register("setPattern", "(Lme/quavizo/android/patternlock/PatternView$DisplayMode;Ljava/util/List;)V", "GetSetPattern_Lme_quavizo_android_patternlock_PatternView_DisplayMode_Ljava_util_List_Handler")]
		public virtual unsafe void SetPattern(PatternView.DisplayMode p0, IList<Cell> p1)
		{
			// The conversion happens before try, so the finally block only runs once the reference
			// exists. It then deletes the reference after the call, even if Java throws.
			IntPtr native_p1 = JavaList<Cell>.ToLocalJniHandle(p1);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				__args[1] = new JniArgumentValue(native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setPattern.(Lme/quavizo/android/patternlock/PatternView$DisplayMode;Ljava/util/List;)V", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		static Delegate GetStartCellStateAnimation_Lme_quavizo_android_patternlock_PatternView_CellState_FFFFFFJJLandroid_view_animation_Interpolator_Ljava_lang_Runnable_Handler()
		{
			if (cb_startCellStateAnimation_Lme_quavizo_android_patternlock_PatternView_CellState_FFFFFFJJLandroid_view_animation_Interpolator_Ljava_lang_Runnable_ == null)
				cb_startCellStateAnimation_Lme_quavizo_android_patternlock_PatternView_CellState_FFFFFFJJLandroid_view_animation_Interpolator_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, float, float, float, float, float, float, long, long, IntPtr, IntPtr>(n_StartCellStateAnimation_Lme_quavizo_android_patternlock_PatternView_CellState_FFFFFFJJLandroid_view_animation_Interpolator_Ljava_lang_Runnable_));
			return cb_startCellStateAnimation_Lme_quavizo_android_patternlock_PatternView_CellState_FFFFFFJJLandroid_view_animation_Interpolator_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Unwraps the cell state, interpolator and runnable as borrowed references. A null handle
		/// for any of them makes GetObject yield null.
		/// </summary>
		static void n_StartCellStateAnimation_Lme_quavizo_android_patternlock_PatternView_CellState_FFFFFFJJLandroid_view_animation_Interpolator_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2, float p3, float p4, float p5, float p6, long p7, long p8, IntPtr native_p9, IntPtr native_p10)
		{
			PatternView __this = Java.Lang.Object.GetObject<PatternView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PatternView.CellState p0 = Java.Lang.Object.GetObject<PatternView.CellState>(native_p0, JniHandleOwnership.DoNotTransfer);
			IInterpolator p9 = Java.Lang.Object.GetObject<IInterpolator>(native_p9, JniHandleOwnership.DoNotTransfer);
			IRunnable p10 = Java.Lang.Object.GetObject<IRunnable>(native_p10, JniHandleOwnership.DoNotTransfer);
			__this.StartCellStateAnimation(p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
		}

		/// <summary>
		/// Forwards eleven arguments in signature order: the cell state, six floats, two longs, the
		/// interpolator and the Runnable. Any object argument may be null and is then sent as a
		/// null reference.
		/// </summary>
		[global::Android.Runtime.Register("startCellStateAnimation", "(Lme/quavizo/android/patternlock/PatternView$CellState;FFFFFFJJLandroid/view/animation/Interpolator;Ljava/lang/Runnable;)V", "GetStartCellStateAnimation_Lme_quavizo_android_patternlock_PatternView_CellState_FFFFFFJJLandroid_view_animation_Interpolator_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void StartCellStateAnimation(PatternView.CellState p0, float p1, float p2, float p3, float p4, float p5, float p6, long p7, long p8, IInterpolator p9, IRunnable p10)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[11];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			__args[1] = new JniArgumentValue(p1);
			__args[2] = new JniArgumentValue(p2);
			__args[3] = new JniArgumentValue(p3);
			__args[4] = new JniArgumentValue(p4);
			__args[5] = new JniArgumentValue(p5);
			__args[6] = new JniArgumentValue(p6);
			__args[7] = new JniArgumentValue(p7);
			__args[8] = new JniArgumentValue(p8);
			__args[9] = new JniArgumentValue(p9 == null ? IntPtr.Zero : p9.Handle);
			__args[10] = new JniArgumentValue(p10 == null ? IntPtr.Zero : p10.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("startCellStateAnimation.(Lme/quavizo/android/patternlock/PatternView$CellState;FFFFFFJJLandroid/view/animation/Interpolator;Ljava/lang/Runnable;)V", this, __args);
		}

		/// <summary>
		/// Subscribing reuses or creates the shared listener implementor and appends this handler
		/// to its PatternCellAdded field. The other three events use the same implementor, so one
		/// Java registration serves all of them.
		/// </summary>
		public event EventHandler<PatternCellAddedEventArgs> PatternCellAdded
		{
			add
			{
				// AddEventHandler reuses the implementor in weak_implementor_SetOnPatternListener
				// while it is alive. Otherwise it creates one through
				// __CreateIOnPatternListenerImplementor and registers it with
				// SetOnPatternListener.
				EventHelper.AddEventHandler<IOnPatternListener, IOnPatternListenerImplementor>(
					ref weak_implementor_SetOnPatternListener,
					__CreateIOnPatternListenerImplementor,
					SetOnPatternListener,
					__h => __h.OnPatternCellAddedHandler += value);
			}
			remove
			{
				// Removal subtracts the handler, then uses __IsEmpty to check whether any of the
				// four handler fields is still set. Only when all are null does it clear the Java
				// listener by calling SetOnPatternListener(null).
				EventHelper.RemoveEventHandler<IOnPatternListener, IOnPatternListenerImplementor>(
					ref weak_implementor_SetOnPatternListener,
					IOnPatternListenerImplementor.__IsEmpty,
					__v => SetOnPatternListener(null),
					__h => __h.OnPatternCellAddedHandler -= value);
			}
		}

		/// <summary>
		/// No-argument event on the shared implementor; subscribers receive the view as sender and
		/// a new EventArgs.
		/// </summary>
		public event EventHandler PatternCleared
		{
			add
			{
				EventHelper.AddEventHandler<IOnPatternListener, IOnPatternListenerImplementor>(
					ref weak_implementor_SetOnPatternListener,
					__CreateIOnPatternListenerImplementor,
					SetOnPatternListener,
					__h => __h.OnPatternClearedHandler += value);
			}
			remove
			{
				EventHelper.RemoveEventHandler<IOnPatternListener, IOnPatternListenerImplementor>(
					ref weak_implementor_SetOnPatternListener,
					IOnPatternListenerImplementor.__IsEmpty,
					__v => SetOnPatternListener(null),
					__h => __h.OnPatternClearedHandler -= value);
			}
		}

		/// <summary>
		/// Delivers the detected cell list in PatternDetectedEventArgs. Adding and removing follow
		/// the same shared steps as PatternCellAdded.
		/// </summary>
		public event EventHandler<PatternDetectedEventArgs> PatternDetected
		{
			add
			{
				EventHelper.AddEventHandler<IOnPatternListener, IOnPatternListenerImplementor>(
					ref weak_implementor_SetOnPatternListener,
					__CreateIOnPatternListenerImplementor,
					SetOnPatternListener,
					__h => __h.OnPatternDetectedHandler += value);
			}
			remove
			{
				EventHelper.RemoveEventHandler<IOnPatternListener, IOnPatternListenerImplementor>(
					ref weak_implementor_SetOnPatternListener,
					IOnPatternListenerImplementor.__IsEmpty,
					__v => SetOnPatternListener(null),
					__h => __h.OnPatternDetectedHandler -= value);
			}
		}

		/// <summary>
		/// Fourth event on the shared implementor. Removing its handler unregisters the Java
		/// listener only if the other three events have no handlers left.
		/// </summary>
		public event EventHandler PatternStart
		{
			add
			{
				EventHelper.AddEventHandler<IOnPatternListener, IOnPatternListenerImplementor>(
					ref weak_implementor_SetOnPatternListener,
					__CreateIOnPatternListenerImplementor,
					SetOnPatternListener,
					__h => __h.OnPatternStartHandler += value);
			}
			remove
			{
				EventHelper.RemoveEventHandler<IOnPatternListener, IOnPatternListenerImplementor>(
					ref weak_implementor_SetOnPatternListener,
					IOnPatternListenerImplementor.__IsEmpty,
					__v => SetOnPatternListener(null),
					__h => __h.OnPatternStartHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper; the view itself becomes the sender for every event the
		/// implementor raises.
		/// </summary>
		IOnPatternListenerImplementor __CreateIOnPatternListenerImplementor()
		{
			return new IOnPatternListenerImplementor(this);
		}

		/// <summary>
		/// Wraps the Java CellState nested class. Its properties read and write Java fields
		/// directly, so changes land on the Java object itself.
		/// </summary>
		[global::Android.Runtime.Register("me/quavizo/android/patternlock/PatternView$CellState", DoNotGenerateAcw = true)]
		public class CellState : Java.Lang.Object
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers("me/quavizo/android/patternlock/PatternView$CellState", typeof(PatternView.CellState));

			/// <summary>
			/// Animator field. Each read goes to Java, and each write creates a local reference and
			/// then deletes it.
			/// </summary>
			[global::Android.Runtime.Register("lineAnimator")]
			public ValueAnimator LineAnimator
			{
				get
				{
					return Java.Lang.Object.GetObject<ValueAnimator>(_members.InstanceFields.GetObjectValue("lineAnimator.Landroid/animation/ValueAnimator;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
					try
					{
						_members.InstanceFields.SetValue("lineAnimator.Landroid/animation/ValueAnimator;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
					}
					finally
					{
						JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}

			/// <summary>
			/// Float field written straight into the Java object. No method is called, so setting
			/// it does not by itself cause any redraw.
			/// </summary>
			[global::Android.Runtime.Register("lineEndX")]
			public float LineEndX
			{
				get
				{
					return _members.InstanceFields.GetSingleValue("lineEndX.F", this);
				}
				set
				{
					_members.InstanceFields.SetValue("lineEndX.F", this, value);
				}
			}

			/// <summary>
			/// Paired with LineEndX and accessed the same way, by value.
			/// </summary>
			[global::Android.Runtime.Register("lineEndY")]
			public float LineEndY
			{
				get
				{
					return _members.InstanceFields.GetSingleValue("lineEndY.F", this);
				}
				set
				{
					_members.InstanceFields.SetValue("lineEndY.F", this, value);
				}
			}

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java CellState reference for the runtime.
			/// </summary>
			protected CellState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java CellState through its no-argument constructor. It uses the same
			/// handle check and allocate, attach, construct order as the view's constructors.
			/// </summary>
			[global::Android.Runtime.Register(".ctor", "()V", "")]
			public unsafe CellState() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
		}

		/// <summary>
		/// Java enum wrapper. It is sealed and has only an internal handle constructor, so managed
		/// code gets values from the static constants, ValueOf or Values rather than by
		/// construction.
		/// </summary>
		[global::Android.Runtime.Register("me/quavizo/android/patternlock/PatternView$DisplayMode", DoNotGenerateAcw = true)]
		public sealed class DisplayMode : Java.Lang.Enum
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers("me/quavizo/android/patternlock/PatternView$DisplayMode", typeof(PatternView.DisplayMode));

			/// <summary>
			/// Each read fetches the Java static enum constant through JNI and wraps it.
			/// </summary>
			[global::Android.Runtime.Register("Animate")]
			public static PatternView.DisplayMode Animate
			{
				get
				{
					return Java.Lang.Object.GetObject<PatternView.DisplayMode>(_members.StaticFields.GetObjectValue("Animate.Lme/quavizo/android/patternlock/PatternView$DisplayMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register("Correct")]
			public static PatternView.DisplayMode Correct
			{
				get
				{
					return Java.Lang.Object.GetObject<PatternView.DisplayMode>(_members.StaticFields.GetObjectValue("Correct.Lme/quavizo/android/patternlock/PatternView$DisplayMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register("Wrong")]
			public static PatternView.DisplayMode Wrong
			{
				get
				{
					return Java.Lang.Object.GetObject<PatternView.DisplayMode>(_members.StaticFields.GetObjectValue("Wrong.Lme/quavizo/android/patternlock/PatternView$DisplayMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap Java enum constants as they cross JNI.
			/// </summary>
			internal DisplayMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Looks up a constant by name through Java's implicit valueOf. The name must match the
			/// Java constant exactly, case included; under Java enum rules, a name matching no
			/// constant throws IllegalArgumentException.
			/// </summary>
			[global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lme/quavizo/android/patternlock/PatternView$DisplayMode;", "")]
			public static unsafe PatternView.DisplayMode ValueOf(string p0)
			{
				// The managed string becomes a new Java string local reference. The finally block
				// deletes it after the call, whether or not valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_p0);
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lme/quavizo/android/patternlock/PatternView$DisplayMode;", __args);
					return Java.Lang.Object.GetObject<PatternView.DisplayMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			/// <summary>
			/// Returns every constant in declaration order, as Java's values() does. The array is
			/// converted with DisplayMode as its element type and the Java reference is released.
			/// </summary>
			[global::Android.Runtime.Register("values", "()[Lme/quavizo/android/patternlock/PatternView$DisplayMode;", "")]
			public static unsafe PatternView.DisplayMode[] Values()
			{
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lme/quavizo/android/patternlock/PatternView$DisplayMode;", null);
				return (PatternView.DisplayMode[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(PatternView.DisplayMode));
			}
		}

		/// <summary>
		/// Managed form of the Java listener interface, with four callbacks. The Register attribute
		/// names IOnPatternListenerInvoker as the wrapper for Java implementations, and each
		/// method's connector points at that invoker's static handler so managed implementations
		/// can be called from Java.
		/// </summary>
		[global::Android.Runtime.Register("me/quavizo/android/patternlock/PatternView$OnPatternListener", "", "ME.Quavizo.Android.Patternlock.PatternView/IOnPatternListenerInvoker")]
		public interface IOnPatternListener : IJavaObject, IDisposable
		{
			[global::Android.Runtime.Register("onPatternCellAdded", "(Ljava/util/List;)V", "GetOnPatternCellAdded_Ljava_util_List_Handler:ME.Quavizo.Android.Patternlock.PatternView/IOnPatternListenerInvoker, Binding.Droid.Patternlock")]
			void OnPatternCellAdded(IList<Cell> p0);

			[global::Android.Runtime.Register("onPatternCleared", "()V", "GetOnPatternClearedHandler:ME.Quavizo.Android.Patternlock.PatternView/IOnPatternListenerInvoker, Binding.Droid.Patternlock")]
			void OnPatternCleared();

			[global::Android.Runtime.Register("onPatternDetected", "(Ljava/util/List;)V", "GetOnPatternDetected_Ljava_util_List_Handler:ME.Quavizo.Android.Patternlock.PatternView/IOnPatternListenerInvoker, Binding.Droid.Patternlock")]
			void OnPatternDetected(IList<Cell> p0);

			[global::Android.Runtime.Register("onPatternStart", "()V", "GetOnPatternStartHandler:ME.Quavizo.Android.Patternlock.PatternView/IOnPatternListenerInvoker, Binding.Droid.Patternlock")]
			void OnPatternStart();
		}

		/// <summary>
		/// Wraps a Java object that implements the listener but has no managed peer, turning each
		/// interface call into a JNI call on that object.
		/// </summary>
		[global::Android.Runtime.Register("me/quavizo/android/patternlock/PatternView$OnPatternListener", DoNotGenerateAcw = true)]
		internal class IOnPatternListenerInvoker : Java.Lang.Object, IOnPatternListener
		{
			/// <summary>
			/// Peer table keyed to the interface name; unlike the class wrappers in this file, it
			/// is a plain JniPeerMembers.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers("me/quavizo/android/patternlock/PatternView$OnPatternListener", typeof(IOnPatternListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, not the interface.
			/// Method IDs are resolved against it, and Dispose deletes it.
			/// </summary>
			IntPtr class_ref;

			static Delegate cb_onPatternCellAdded_Ljava_util_List_;
			IntPtr id_onPatternCellAdded_Ljava_util_List_;
			static Delegate cb_onPatternCleared;
			IntPtr id_onPatternCleared;
			static Delegate cb_onPatternDetected_Ljava_util_List_;
			IntPtr id_onPatternDetected_Ljava_util_List_;
			static Delegate cb_onPatternStart;
			IntPtr id_onPatternStart;

			/// <summary>
			/// Handle of the interface class itself, used by Validate to check that a handle
			/// implements the interface.
			/// </summary>
			static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			/// <summary>
			/// Reports the wrapped object's own class, which can differ from one invoker instance
			/// to the next.
			/// </summary>
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed IOnPatternListener for a handle, using the given ownership
			/// transfer.
			/// </summary>
			public static IOnPatternListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IOnPatternListener>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A handle whose object is not an
			/// instance of the listener interface is rejected with InvalidCastException naming the
			/// actual Java class, so no wrapper is created for it.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "me.quavizo.android.patternlock.PatternView.OnPatternListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a repeated Dispose does
			/// not delete it twice, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// Gets a local reference to the object's class, promotes it to a global one kept for
			/// the invoker's lifetime, and frees the local reference so only the global one
			/// remains.
			/// </summary>
			public IOnPatternListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(local_ref);
				JNIEnv.DeleteLocalRef(local_ref);
			}

			static Delegate GetOnPatternCellAdded_Ljava_util_List_Handler()
			{
				if (cb_onPatternCellAdded_Ljava_util_List_ == null)
					cb_onPatternCellAdded_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnPatternCellAdded_Ljava_util_List_));
				return cb_onPatternCellAdded_Ljava_util_List_;
			}

			/// <summary>
			/// Entry point for Java calling a managed implementation. The list arrives as a
			/// borrowed reference and is wrapped without taking ownership before the interface
			/// method runs.
			/// </summary>
			static void n_OnPatternCellAdded_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IOnPatternListener __this = Java.Lang.Object.GetObject<IOnPatternListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IList<Cell> p0 = JavaList<Cell>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPatternCellAdded(p0);
			}

			/// <summary>
			/// Calls the Java object's onPatternCellAdded by method ID. The managed cell list
			/// becomes a java.util.List local reference, which is deleted after the call.
			/// </summary>
			public unsafe void OnPatternCellAdded(IList<Cell> p0)
			{
				// The method ID is looked up on first use and cached per invoker, because
				// class_ref can differ between instances.
				if (id_onPatternCellAdded_Ljava_util_List_ == IntPtr.Zero)
					id_onPatternCellAdded_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "onPatternCellAdded", "(Ljava/util/List;)V");
				IntPtr native_p0 = JavaList<Cell>.ToLocalJniHandle(p0);
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				JNIEnv.CallVoidMethod(Handle, id_onPatternCellAdded_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef(native_p0);
			}

			static Delegate GetOnPatternClearedHandler()
			{
				if (cb_onPatternCleared == null)
					cb_onPatternCleared = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnPatternCleared));
				return cb_onPatternCleared;
			}

			static void n_OnPatternCleared(IntPtr jnienv, IntPtr native__this)
			{
				Java.Lang.Object.GetObject<IOnPatternListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPatternCleared();
			}

			/// <summary>
			/// Resolves and caches its method ID the same way, then calls with no arguments.
			/// </summary>
			public void OnPatternCleared()
			{
				if (id_onPatternCleared == IntPtr.Zero)
					id_onPatternCleared = JNIEnv.GetMethodID(class_ref, "onPatternCleared", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onPatternCleared);
			}

			static Delegate GetOnPatternDetected_Ljava_util_List_Handler()
			{
				if (cb_onPatternDetected_Ljava_util_List_ == null)
					cb_onPatternDetected_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnPatternDetected_Ljava_util_List_));
				return cb_onPatternDetected_Ljava_util_List_;
			}

			static void n_OnPatternDetected_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IOnPatternListener __this = Java.Lang.Object.GetObject<IOnPatternListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IList<Cell> p0 = JavaList<Cell>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPatternDetected(p0);
			}

			/// <summary>
			/// Mirrors OnPatternCellAdded for the detected pattern: cached method ID, list turned
			/// into a local reference, and that reference deleted after the call.
			/// </summary>
			public unsafe void OnPatternDetected(IList<Cell> p0)
			{
				if (id_onPatternDetected_Ljava_util_List_ == IntPtr.Zero)
					id_onPatternDetected_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "onPatternDetected", "(Ljava/util/List;)V");
				IntPtr native_p0 = JavaList<Cell>.ToLocalJniHandle(p0);
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				JNIEnv.CallVoidMethod(Handle, id_onPatternDetected_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef(native_p0);
			}

			static Delegate GetOnPatternStartHandler()
			{
				if (cb_onPatternStart == null)
					cb_onPatternStart = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnPatternStart));
				return cb_onPatternStart;
			}

			static void n_OnPatternStart(IntPtr jnienv, IntPtr native__this)
			{
				Java.Lang.Object.GetObject<IOnPatternListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPatternStart();
			}

			/// <summary>
			/// Calls onPatternStart through a method ID cached on first use.
			/// </summary>
			public void OnPatternStart()
			{
				if (id_onPatternStart == IntPtr.Zero)
					id_onPatternStart = JNIEnv.GetMethodID(class_ref, "onPatternStart", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onPatternStart);
			}
		}

		/// <summary>
		/// Java-backed listener that the view's events install. It is a real Java object registered
		/// under its own Java class name, and it turns each Java callback into a call of the
		/// matching handler field.
		/// </summary>
		[global::Android.Runtime.Register("mono/me/quavizo/android/patternlock/PatternView_OnPatternListenerImplementor")]
		internal sealed class IOnPatternListenerImplementor : Java.Lang.Object, IOnPatternListener
		{
			/// <summary>
			/// Object passed as sender to every handler; the view passes itself in through
			/// __CreateIOnPatternListenerImplementor.
			/// </summary>
			object sender;

			/// <summary>
			/// One multicast delegate per callback, combined and removed by the view's event
			/// accessors. A null field means that callback has no subscribers.
			/// </summary>
			public EventHandler<PatternCellAddedEventArgs> OnPatternCellAddedHandler;
			public EventHandler OnPatternClearedHandler;
			public EventHandler<PatternDetectedEventArgs> OnPatternDetectedHandler;
			public EventHandler OnPatternStartHandler;

			/// <summary>
			/// Creates the Java instance through the registered class's no-argument constructor,
			/// finishes construction on the attached handle, and only then records the sender.
			/// </summary>
			public IOnPatternListenerImplementor(object sender)
				: base(JNIEnv.StartCreateInstance("mono/me/quavizo/android/patternlock/PatternView_OnPatternListenerImplementor", "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
				this.sender = sender;
			}

			public void OnPatternCellAdded(IList<Cell> p0)
			{
				// Copying the field into a local before the check means a handler removed on
				// another thread between the check and the call cannot cause a null dereference.
				var handler = OnPatternCellAddedHandler;
				if (handler != null)
					handler(sender, new PatternCellAddedEventArgs(p0));
			}

			public void OnPatternCleared()
			{
				// Same copy-then-check pattern; the no-argument callbacks pass a new EventArgs
				// each time.
				var handler = OnPatternClearedHandler;
				if (handler != null)
					handler(sender, new EventArgs());
			}

			public void OnPatternDetected(IList<Cell> p0)
			{
				var handler = OnPatternDetectedHandler;
				if (handler != null)
					handler(sender, new PatternDetectedEventArgs(p0));
			}

			public void OnPatternStart()
			{
				var handler = OnPatternStartHandler;
				if (handler != null)
					handler(sender, new EventArgs());
			}

			/// <summary>
			/// True only when none of the four handler fields holds a delegate; the remove
			/// accessors use it to decide when to unregister. Example: with one PatternStart and
			/// one PatternCleared handler, removing PatternStart leaves OnPatternClearedHandler
			/// set, so this returns false and the listener stays registered.
			/// </summary>
			internal static bool __IsEmpty(IOnPatternListenerImplementor value)
			{
				return value.OnPatternCellAddedHandler == null && value.OnPatternClearedHandler == null && value.OnPatternDetectedHandler == null && value.OnPatternStartHandler == null;
			}
		}

		/// <summary>
		/// Wraps the view's Java saved-state class. It exposes only getters and a protected handle
		/// constructor, so instances come from Java, for example through Creator.
		/// </summary>
		[global::Android.Runtime.Register("me/quavizo/android/patternlock/PatternView$SavedState", DoNotGenerateAcw = true)]
		public class SavedState : View.BaseSavedState
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers("me/quavizo/android/patternlock/PatternView$SavedState", typeof(PatternView.SavedState));

			/// <summary>
			/// Connector caches for the four overridable getters, kept apart from the view's own
			/// fields of the same names.
			/// </summary>
			static Delegate cb_getDisplayMode;
			static Delegate cb_isInStealthMode;
			static Delegate cb_isInputEnabled;
			static Delegate cb_getSerializedPattern;

			/// <summary>
			/// The Java class's Parcelable.Creator, read from its static CREATOR field on each
			/// access.
			/// </summary>
			[global::Android.Runtime.Register("CREATOR")]
			public static IParcelableCreator Creator
			{
				get
				{
					return Java.Lang.Object.GetObject<IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected SavedState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			static Delegate GetGetDisplayModeHandler()
			{
				if (cb_getDisplayMode == null)
					cb_getDisplayMode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetDisplayMode));
				return cb_getDisplayMode;
			}

			static int n_GetDisplayMode(IntPtr jnienv, IntPtr native__this)
			{
				return Java.Lang.Object.GetObject<PatternView.SavedState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisplayMode;
			}

			/// <summary>
			/// Unlike PatternView.GetDisplayMode, this returns an int rather than the DisplayMode
			/// enum, and the wrapper does no mapping between the two.
			/// </summary>
			public virtual unsafe int DisplayMode
			{
				[global::Android.Runtime.Register("getDisplayMode", "()I", "GetGetDisplayModeHandler")]
				get
				{
					return _members.InstanceMethods.InvokeVirtualInt32Method("getDisplayMode.()I", this, null);
				}
			}

			static Delegate GetIsInStealthModeHandler()
			{
				if (cb_isInStealthMode == null)
					cb_isInStealthMode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsInStealthMode));
				return cb_isInStealthMode;
			}

			static bool n_IsInStealthMode(IntPtr jnienv, IntPtr native__this)
			{
				return Java.Lang.Object.GetObject<PatternView.SavedState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsInStealthMode;
			}

			/// <summary>
			/// Saved stealth flag read through the Java getter. The view's live value is the
			/// separate InStealthMode property.
			/// </summary>
			public virtual unsafe bool IsInStealthMode
			{
				[global::Android.Runtime.Register("isInStealthMode", "()Z", "GetIsInStealthModeHandler")]
				get
				{
					return _members.InstanceMethods.InvokeVirtualBooleanMethod("isInStealthMode.()Z", this, null);
				}
			}

			static Delegate GetIsInputEnabledHandler()
			{
				if (cb_isInputEnabled == null)
					cb_isInputEnabled = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsInputEnabled));
				return cb_isInputEnabled;
			}

			static bool n_IsInputEnabled(IntPtr jnienv, IntPtr native__this)
			{
				return Java.Lang.Object.GetObject<PatternView.SavedState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsInputEnabled;
			}

			/// <summary>
			/// Saved input-enabled flag, read-only like the other saved values.
			/// </summary>
			public virtual unsafe bool IsInputEnabled
			{
				[global::Android.Runtime.Register("isInputEnabled", "()Z", "GetIsInputEnabledHandler")]
				get
				{
					return _members.InstanceMethods.InvokeVirtualBooleanMethod("isInputEnabled.()Z", this, null);
				}
			}

			static Delegate GetGetSerializedPatternHandler()
			{
				if (cb_getSerializedPattern == null)
					cb_getSerializedPattern = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSerializedPattern));
				return cb_getSerializedPattern;
			}

			static IntPtr n_GetSerializedPattern(IntPtr jnienv, IntPtr native__this)
			{
				// Turns the managed override's string into a new Java string for the caller.
				return JNIEnv.NewString(Java.Lang.Object.GetObject<PatternView.SavedState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SerializedPattern);
			}

			/// <summary>
			/// The pattern saved as a Java string. The getter turns it into a managed string and
			/// frees the Java reference; a null Java string yields null.
			/// </summary>
			public virtual unsafe string SerializedPattern
			{
				[global::Android.Runtime.Register("getSerializedPattern", "()Ljava/lang/String;", "GetGetSerializedPatternHandler")]
				get
				{
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getSerializedPattern.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
