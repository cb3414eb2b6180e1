namespace SyvarenAPI.Android
{
    public class Resource
    {
        static Resource()
        {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        public class Id
        {
            // aapt resource value: 0x7f070098
            public static int fingerprint_prompt_title = 2131165336;

            // aapt resource value: 0x7f07009a
            public static int fingerprint_prompt_prompt = 2131165338;

            // aapt resource value: 0x7f0700cd
            public static int fingerprint_prompt_error = 2131165389;

            static Id()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
        }
        public class Layout
        {
            // aapt resource value: 0x7f030038
            public static int fingerprint_prompt = 2130903096;

            static Layout()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
        }
    }
}
