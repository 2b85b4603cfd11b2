/*
 * Wraps an existing Java FileEntry object and its nested Builder so managed code can read and
 * write the object's eleven fields, construct it directly or through the builder, and compare two
 * entries. Every property access and method call goes into Java through one static peer-member
 * table per class, which looks up fields and methods by strings of the form name plus JNI
 * descriptor. String arguments become Java local references before each call and are deleted
 * afterwards, while references returned from Java are handed to wrapper objects that take them
 * over. Each virtual method also has a static callback and a lazily built delegate, so Java can
 * call back into a managed subclass that overrides it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Update.Model
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to emit a Java callable wrapper, because the Java class
    /// this type binds to already exists.
    /// </summary>
    [Register("com/dalrotia/mavapi/update/model/FileEntry", DoNotGenerateAcw = true)]
    public class FileEntry : Java.Lang.Object
    {
        /// <summary>
        /// Shared by all instances; it caches the Java class reference and resolves field and
        /// method ids from the "name.descriptor" keys used below, so every lookup in this class
        /// goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrotia/mavapi/update/model/FileEntry", typeof(FileEntry));

        /// <summary>
        /// Holds the delegate that lets Java call into a managed override of
        /// CompareFileChecksumWith; it stays null until Java first asks for the handler.
        /// </summary>
        static Delegate cb_compareFileChecksumWith_Lcom_dalrotia_mavapi_update_model_FileEntry_;

        /// <summary>
        /// Raw JNI handle of the bound Java class, taken from the same cached peer type that the
        /// instance members use.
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
        /// Together with ThresholdType, this tells the runtime which Java class and managed type
        /// this binding stands for, so it can tell a plain FileEntry apart from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Reads a Java String field and converts it to a managed string; TransferLocalRef lets
        /// GetString delete the local reference once it has copied the text, so no reference is
        /// leaked per read.
        /// </summary>
        string GetStringField(string id)
        {
            JniObjectReference value = _members.InstanceFields.GetObjectValue(id, this);
            return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Writes a Java String field by first creating a Java string from the managed value. The
        /// local reference is deleted in finally even if SetValue throws; the Java field keeps its
        /// own reference to the string object, so the deletion does not clear the field.
        /// </summary>
        void SetStringField(string id, string value)
        {
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                _members.InstanceFields.SetValue(id, this, new JniObjectReference(native_value));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// The key "fileMd5.Ljava/lang/String;" names the Java field and its type descriptor; every
        /// string property below follows the same pattern and differs only in the field name.
        /// </summary>
        [Register("fileMd5")]
        public string FileMd5
        {
            get { return GetStringField("fileMd5.Ljava/lang/String;"); }
            set { SetStringField("fileMd5.Ljava/lang/String;", value); }
        }

        [Register("fileSha256")]
        public string FileSha256
        {
            get { return GetStringField("fileSha256.Ljava/lang/String;"); }
            set { SetStringField("fileSha256.Ljava/lang/String;", value); }
        }

        [Register("fileSize")]
        public long FileSize
        {
            // "J" is the JNI descriptor for a Java long, so this field maps directly to a 64-bit
            // Int64 without any conversion or local reference.
            get { return _members.InstanceFields.GetInt64Value("fileSize.J", this); }
            set { _members.InstanceFields.SetValue("fileSize.J", this, value); }
        }

        [Register("name")]
        public string Name
        {
            get { return GetStringField("name.Ljava/lang/String;"); }
            set { SetStringField("name.Ljava/lang/String;", value); }
        }

        [Register("peFileSha256")]
        public string PeFileSha256
        {
            get { return GetStringField("peFileSha256.Ljava/lang/String;"); }
            set { SetStringField("peFileSha256.Ljava/lang/String;", value); }
        }

        [Register("reqMinEngine")]
        public string ReqMinEngine
        {
            get { return GetStringField("reqMinEngine.Ljava/lang/String;"); }
            set { SetStringField("reqMinEngine.Ljava/lang/String;", value); }
        }

        [Register("vdfDate")]
        public string VdfDate
        {
            get { return GetStringField("vdfDate.Ljava/lang/String;"); }
            set { SetStringField("vdfDate.Ljava/lang/String;", value); }
        }

        [Register("vdfVersion")]
        public string VdfVersion
        {
            get { return GetStringField("vdfVersion.Ljava/lang/String;"); }
            set { SetStringField("vdfVersion.Ljava/lang/String;", value); }
        }

        [Register("zipMd5")]
        public string ZipMd5
        {
            get { return GetStringField("zipMd5.Ljava/lang/String;"); }
            set { SetStringField("zipMd5.Ljava/lang/String;", value); }
        }

        [Register("zipSha256")]
        public string ZipSha256
        {
            get { return GetStringField("zipSha256.Ljava/lang/String;"); }
            set { SetStringField("zipSha256.Ljava/lang/String;", value); }
        }

        [Register("zipSize")]
        public long ZipSize
        {
            // Same long handling as FileSize, but against the zipSize field; reads and writes go
            // straight to the Java object each time, with no managed copy cached.
            get { return _members.InstanceFields.GetInt64Value("zipSize.J", this); }
            set { _members.InstanceFields.SetValue("zipSize.J", this, value); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, for example when
        /// GetObject materializes a FileEntry returned from Java; transfer decides whether this
        /// wrapper takes over the given reference.
        /// </summary>
        protected FileEntry(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java FileEntry from eleven values whose Java types, in order, are four
        /// strings, a long, two strings, a long and three strings; which Java field each value
        /// lands in is decided by the Java constructor.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe FileEntry(string p0, string p1, string p2, string p3, long p4, string p5, string p6, long p7, string p8, string p9, string p10)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature matching the Register attribute; it must stay identical, since both
            // StartCreateInstance and FinishCreateInstance look the constructor up by this string.
            const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

            // A handle is already set when a managed subclass is being activated from an existing
            // Java object, so constructing a second Java instance here must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Nine of the eleven arguments are strings and each needs its own Java local
            // reference; the two longs, p4 and p7, are passed by value and need none.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            IntPtr native_p3 = JNIEnv.NewString(p3);
            IntPtr native_p5 = JNIEnv.NewString(p5);
            IntPtr native_p6 = JNIEnv.NewString(p6);
            IntPtr native_p8 = JNIEnv.NewString(p8);
            IntPtr native_p9 = JNIEnv.NewString(p9);
            IntPtr native_p10 = JNIEnv.NewString(p10);
            try
            {
                // Eleven slots on the stack, one per constructor parameter, filled in signature
                // order; for example slot 4 holds p4 as a long and slot 5 holds native_p5 as a
                // string reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue[11];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(native_p2);
                __args[3] = new JniArgumentValue(native_p3);
                __args[4] = new JniArgumentValue(p4);
                __args[5] = new JniArgumentValue(native_p5);
                __args[6] = new JniArgumentValue(native_p6);
                __args[7] = new JniArgumentValue(p7);
                __args[8] = new JniArgumentValue(native_p8);
                __args[9] = new JniArgumentValue(native_p9);
                __args[10] = new JniArgumentValue(native_p10);
                // Allocates the Java object; GetType() is passed so that a managed subclass can be
                // created through its own Java class instead of the bound one.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // The handle has to be attached before FinishCreateInstance runs, because that
                // call invokes the Java constructor on this very object.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Deletes only the nine string references created above; the longs have no
                // reference. Running in finally frees them even when construction throws.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
                JNIEnv.DeleteLocalRef(native_p3);
                JNIEnv.DeleteLocalRef(native_p5);
                JNIEnv.DeleteLocalRef(native_p6);
                JNIEnv.DeleteLocalRef(native_p8);
                JNIEnv.DeleteLocalRef(native_p9);
                JNIEnv.DeleteLocalRef(native_p10);
            }
        }

        /// <summary>
        /// Returns the cached callback delegate and creates it on first use; the name matches the
        /// third argument of CompareFileChecksumWith's Register attribute, which is how the runtime
        /// finds it.
        /// </summary>
        static Delegate GetCompareFileChecksumWith_Lcom_dalrotia_mavapi_update_model_FileEntry_Handler()
        {
            if (cb_compareFileChecksumWith_Lcom_dalrotia_mavapi_update_model_FileEntry_ == null)
                cb_compareFileChecksumWith_Lcom_dalrotia_mavapi_update_model_FileEntry_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_CompareFileChecksumWith_Lcom_dalrotia_mavapi_update_model_FileEntry_));
            return cb_compareFileChecksumWith_Lcom_dalrotia_mavapi_update_model_FileEntry_;
        }

        /// <summary>
        /// Entry point when Java calls compareFileChecksumWith on an object backed by a managed
        /// subclass. Both references belong to the Java caller, so DoNotTransfer keeps the wrappers
        /// from deleting them.
        /// </summary>
        static bool n_CompareFileChecksumWith_Lcom_dalrotia_mavapi_update_model_FileEntry_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FileEntry __this = Java.Lang.Object.GetObject<FileEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java null in native_p0 yields a null p0, which is handed to the managed method
            // unchanged.
            FileEntry p0 = Java.Lang.Object.GetObject<FileEntry>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.CompareFileChecksumWith(p0);
        }

        /// <summary>
        /// Returns whatever the Java method returns for this entry and the given one; the
        /// comparison itself runs in Java.
        /// </summary>
        [Register("compareFileChecksumWith", "(Lcom/dalrotia/mavapi/update/model/FileEntry;)Z", "GetCompareFileChecksumWith_Lcom_dalrotia_mavapi_update_model_FileEntry_Handler")]
        public virtual unsafe bool CompareFileChecksumWith(FileEntry p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null argument is sent to Java as a null reference, so the Java method decides how
            // to handle a missing entry.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // When the runtime type is a managed subclass, the peer-member helper calls the Java
            // implementation directly instead of through virtual dispatch, so an override that
            // calls base does not loop back into itself.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("compareFileChecksumWith.(Lcom/dalrotia/mavapi/update/model/FileEntry;)Z", this, __args);
        }

        /// <summary>
        /// Binding for the nested Java Builder class; it has its own peer-member table and callback
        /// cache, separate from FileEntry's.
        /// </summary>
        [Register("com/dalrotia/mavapi/update/model/FileEntry$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrotia/mavapi/update/model/FileEntry$Builder", typeof(Builder));

            /// <summary>
            /// One cached callback delegate per bindable Builder method; each stays null until Java
            /// asks for its handler and is reused after that.
            /// </summary>
            static Delegate cb_build;
            static Delegate cb_setFileMd5_Ljava_lang_String_;
            static Delegate cb_setFileSha256_Ljava_lang_String_;
            static Delegate cb_setFileSize_J;
            static Delegate cb_setName_Ljava_lang_String_;
            static Delegate cb_setPeFileSha256_Ljava_lang_String_;
            static Delegate cb_setReqMinEngine_Ljava_lang_String_;
            static Delegate cb_setVdfDate_Ljava_lang_String_;
            static Delegate cb_setVdfVersion_Ljava_lang_String_;
            static Delegate cb_setZipMd5_Ljava_lang_String_;
            static Delegate cb_setZipSha256_Ljava_lang_String_;
            static Delegate cb_setZipSize_J;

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

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates an empty Java Builder through its no-argument constructor; the fields are
            /// filled in afterwards through the setters and the object is produced by Build.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skipped when the runtime has already attached a Java object, as it does when a
                // managed subclass is activated from Java.
                if (Handle != IntPtr.Zero)
                    return;

                // The "()V" signature takes no arguments, so null is passed in place of an
                // argument array.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Shared body of the setters that return the builder: it converts the string, calls
            /// the Java method named by id and wraps the returned reference, which is usually the
            /// same Java builder object.
            /// </summary>
            unsafe Builder InvokeStringSetter(string id, string p0)
            {
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, __args);
                    // TransferLocalRef hands the returned local reference to the wrapper, so it is
                    // not deleted here; the argument reference is still deleted in finally.
                    return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Shared body of the three setters whose Java methods return void, which leaves
            /// nothing to wrap, so those setters cannot be chained.
            /// </summary>
            unsafe void InvokeVoidStringSetter(string id, string p0)
            {
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Long variant of InvokeStringSetter; the value goes by value in the argument slot, so
            /// no local reference has to be created or freed.
            /// </summary>
            unsafe Builder InvokeLongSetter(string id, long p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Wraps the Java object that Java passed to a callback; DoNotTransfer because that
            /// reference belongs to the calling Java frame.
            /// </summary>
            static Builder GetBuilder(IntPtr jnienv, IntPtr native__this)
            {
                return Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            }

            /// <summary>
            /// Returns the callback delegate for build, creating it on first use; the name matches
            /// the third argument of Build's Register attribute.
            /// </summary>
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Build));
                return cb_build;
            }

            /// <summary>
            /// Calls the managed Build, which may be overridden, and returns a new local reference
            /// so Java receives an object it can use after the callback returns.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                return JNIEnv.ToLocalJniHandle(GetBuilder(jnienv, native__this).Build());
            }

            /// <summary>
            /// Asks the Java builder for a FileEntry; the values in it are whatever the Java build
            /// method takes from the builder's current state.
            /// </summary>
            [Register("build", "()Lcom/dalrotia/mavapi/update/model/FileEntry;", "GetBuildHandler")]
            public virtual unsafe FileEntry Build()
            {
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("build.()Lcom/dalrotia/mavapi/update/model/FileEntry;", this, null);
                // The returned local reference is taken over by the FileEntry wrapper; a null
                // result from Java yields a null FileEntry.
                return Java.Lang.Object.GetObject<FileEntry>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetSetFileMd5_Ljava_lang_String_Handler()
            {
                if (cb_setFileMd5_Ljava_lang_String_ == null)
                    cb_setFileMd5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetFileMd5_Ljava_lang_String_));
                return cb_setFileMd5_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed bridge for setFileMd5: wraps the builder, copies the string without
            /// taking over its reference, calls the managed method and returns its result as a new
            /// local reference.
            /// </summary>
            static IntPtr n_SetFileMd5_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = GetBuilder(jnienv, native__this);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetFileMd5(p0));
            }

            [Register("setFileMd5", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", "GetSetFileMd5_Ljava_lang_String_Handler")]
            public virtual unsafe Builder SetFileMd5(string p0)
            {
                return InvokeStringSetter("setFileMd5.(Ljava/lang/String;)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", p0);
            }

            /// <summary>
            /// Created with a void-returning delegate, unlike setFileMd5's, because the Java
            /// setFileSha256 signature ends in V and returns nothing.
            /// </summary>
            static Delegate GetSetFileSha256_Ljava_lang_String_Handler()
            {
                if (cb_setFileSha256_Ljava_lang_String_ == null)
                    cb_setFileSha256_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetFileSha256_Ljava_lang_String_));
                return cb_setFileSha256_Ljava_lang_String_;
            }

            /// <summary>
            /// Nothing is returned to Java here, matching the void Java signature.
            /// </summary>
            static void n_SetFileSha256_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = GetBuilder(jnienv, native__this);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SetFileSha256(p0);
            }

            /// <summary>
            /// Returns void, so this call breaks a chain of builder calls; call it on the builder
            /// as its own statement.
            /// </summary>
            [Register("setFileSha256", "(Ljava/lang/String;)V", "GetSetFileSha256_Ljava_lang_String_Handler")]
            public virtual unsafe void SetFileSha256(string p0)
            {
                InvokeVoidStringSetter("setFileSha256.(Ljava/lang/String;)V", p0);
            }

            /// <summary>
            /// Handler lookup for setFileSize; its delegate takes a long directly, since "J"
            /// arguments need no string conversion.
            /// </summary>
            static Delegate GetSetFileSize_JHandler()
            {
                if (cb_setFileSize_J == null)
                    cb_setFileSize_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_L(n_SetFileSize_J));
                return cb_setFileSize_J;
            }

            /// <summary>
            /// The long arrives as a plain value, so unlike the string callbacks there is no
            /// reference to convert.
            /// </summary>
            static IntPtr n_SetFileSize_J(IntPtr jnienv, IntPtr native__this, long p0)
            {
                return JNIEnv.ToLocalJniHandle(GetBuilder(jnienv, native__this).SetFileSize(p0));
            }

            [Register("setFileSize", "(J)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", "GetSetFileSize_JHandler")]
            public virtual unsafe Builder SetFileSize(long p0)
            {
                return InvokeLongSetter("setFileSize.(J)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", p0);
            }

            static Delegate GetSetName_Ljava_lang_String_Handler()
            {
                if (cb_setName_Ljava_lang_String_ == null)
                    cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetName_Ljava_lang_String_));
                return cb_setName_Ljava_lang_String_;
            }

            /// <summary>
            /// Same bridge shape as setFileMd5, applied to setName.
            /// </summary>
            static IntPtr n_SetName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = GetBuilder(jnienv, native__this);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetName(p0));
            }

            [Register("setName", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", "GetSetName_Ljava_lang_String_Handler")]
            public virtual unsafe Builder SetName(string p0)
            {
                return InvokeStringSetter("setName.(Ljava/lang/String;)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", p0);
            }

            /// <summary>
            /// Uses the void delegate shape because the Java setPeFileSha256 returns nothing.
            /// </summary>
            static Delegate GetSetPeFileSha256_Ljava_lang_String_Handler()
            {
                if (cb_setPeFileSha256_Ljava_lang_String_ == null)
                    cb_setPeFileSha256_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPeFileSha256_Ljava_lang_String_));
                return cb_setPeFileSha256_Ljava_lang_String_;
            }

            static void n_SetPeFileSha256_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = GetBuilder(jnienv, native__this);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SetPeFileSha256(p0);
            }

            [Register("setPeFileSha256", "(Ljava/lang/String;)V", "GetSetPeFileSha256_Ljava_lang_String_Handler")]
            public virtual unsafe void SetPeFileSha256(string p0)
            {
                InvokeVoidStringSetter("setPeFileSha256.(Ljava/lang/String;)V", p0);
            }

            static Delegate GetSetReqMinEngine_Ljava_lang_String_Handler()
            {
                if (cb_setReqMinEngine_Ljava_lang_String_ == null)
                    cb_setReqMinEngine_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetReqMinEngine_Ljava_lang_String_));
                return cb_setReqMinEngine_Ljava_lang_String_;
            }

            /// <summary>
            /// Bridge for setReqMinEngine, built the same way as the other builder-returning string
            /// callbacks.
            /// </summary>
            static IntPtr n_SetReqMinEngine_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = GetBuilder(jnienv, native__this);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetReqMinEngine(p0));
            }

            [Register("setReqMinEngine", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", "GetSetReqMinEngine_Ljava_lang_String_Handler")]
            public virtual unsafe Builder SetReqMinEngine(string p0)
            {
                return InvokeStringSetter("setReqMinEngine.(Ljava/lang/String;)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", p0);
            }

            static Delegate GetSetVdfDate_Ljava_lang_String_Handler()
            {
                if (cb_setVdfDate_Ljava_lang_String_ == null)
                    cb_setVdfDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetVdfDate_Ljava_lang_String_));
                return cb_setVdfDate_Ljava_lang_String_;
            }

            /// <summary>
            /// Bridge for setVdfDate, built the same way as the other builder-returning string
            /// callbacks.
            /// </summary>
            static IntPtr n_SetVdfDate_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = GetBuilder(jnienv, native__this);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetVdfDate(p0));
            }

            [Register("setVdfDate", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", "GetSetVdfDate_Ljava_lang_String_Handler")]
            public virtual unsafe Builder SetVdfDate(string p0)
            {
                return InvokeStringSetter("setVdfDate.(Ljava/lang/String;)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", p0);
            }

            static Delegate GetSetVdfVersion_Ljava_lang_String_Handler()
            {
                if (cb_setVdfVersion_Ljava_lang_String_ == null)
                    cb_setVdfVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetVdfVersion_Ljava_lang_String_));
                return cb_setVdfVersion_Ljava_lang_String_;
            }

            /// <summary>
            /// Bridge for setVdfVersion, built the same way as the other builder-returning string
            /// callbacks.
            /// </summary>
            static IntPtr n_SetVdfVersion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = GetBuilder(jnienv, native__this);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetVdfVersion(p0));
            }

            [Register("setVdfVersion", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", "GetSetVdfVersion_Ljava_lang_String_Handler")]
            public virtual unsafe Builder SetVdfVersion(string p0)
            {
                return InvokeStringSetter("setVdfVersion.(Ljava/lang/String;)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", p0);
            }

            static Delegate GetSetZipMd5_Ljava_lang_String_Handler()
            {
                if (cb_setZipMd5_Ljava_lang_String_ == null)
                    cb_setZipMd5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetZipMd5_Ljava_lang_String_));
                return cb_setZipMd5_Ljava_lang_String_;
            }

            /// <summary>
            /// Bridge for setZipMd5, built the same way as the other builder-returning string
            /// callbacks.
            /// </summary>
            static IntPtr n_SetZipMd5_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = GetBuilder(jnienv, native__this);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetZipMd5(p0));
            }

            [Register("setZipMd5", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", "GetSetZipMd5_Ljava_lang_String_Handler")]
            public virtual unsafe Builder SetZipMd5(string p0)
            {
                return InvokeStringSetter("setZipMd5.(Ljava/lang/String;)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", p0);
            }

            static Delegate GetSetZipSha256_Ljava_lang_String_Handler()
            {
                // The third void-returning setter, so it gets the void delegate shape like
                // setFileSha256 and setPeFileSha256.
                if (cb_setZipSha256_Ljava_lang_String_ == null)
                    cb_setZipSha256_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetZipSha256_Ljava_lang_String_));
                return cb_setZipSha256_Ljava_lang_String_;
            }

            static void n_SetZipSha256_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = GetBuilder(jnienv, native__this);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SetZipSha256(p0);
            }

            [Register("setZipSha256", "(Ljava/lang/String;)V", "GetSetZipSha256_Ljava_lang_String_Handler")]
            public virtual unsafe void SetZipSha256(string p0)
            {
                InvokeVoidStringSetter("setZipSha256.(Ljava/lang/String;)V", p0);
            }

            static Delegate GetSetZipSize_JHandler()
            {
                if (cb_setZipSize_J == null)
                    cb_setZipSize_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_L(n_SetZipSize_J));
                return cb_setZipSize_J;
            }

            /// <summary>
            /// Long bridge for setZipSize, the same as setFileSize but aimed at the zip size value.
            /// </summary>
            static IntPtr n_SetZipSize_J(IntPtr jnienv, IntPtr native__this, long p0)
            {
                return JNIEnv.ToLocalJniHandle(GetBuilder(jnienv, native__this).SetZipSize(p0));
            }

            [Register("setZipSize", "(J)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", "GetSetZipSize_JHandler")]
            public virtual unsafe Builder SetZipSize(long p0)
            {
                return InvokeLongSetter("setZipSize.(J)Lcom/dalrotia/mavapi/update/model/FileEntry$Builder;", p0);
            }
        }
    }
}
