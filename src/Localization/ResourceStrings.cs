using System;

namespace Localization
{
    /// <summary>
    /// Looks up localized strings and wraps string.Format. A single switch, read once, can turn
    /// every lookup into a return of its key and every format into a plain join of format and
    /// arguments.
    /// </summary>
    static class ResourceStrings
    {
        /// <summary>
        /// Read once, when the type is initialised, and never re-read. A switch set through
        /// AppContext.SetSwitch after any member of this class has been touched has no effect for
        /// the rest of the process, so it must be set before the first lookup or format call.
        /// </summary>
        static readonly bool useResourceKeys = ReadUseResourceKeysSwitch();
       /// <summary>
       /// Null until GetResourceManager first runs. Key mode never creates it.
       /// </summary>
       static System.Resources.ResourceManager resourceManager;
        static bool ReadUseResourceKeysSwitch()
        {
            // When the switch has never been set, TryGetSwitch returns false and the result is
            // false, so normal resource lookup is the default.
            return System.AppContext.TryGetSwitch(ResourceText.Resources2.hx(), out var isEnabled) ? isEnabled : false;
        }
        internal static bool UseResourceKeys()
        {
            // Every lookup and format helper asks this, so all of them follow the same switch
            // value.
            return useResourceKeys;
        }
        static string GetResourceString(string key)
        {
            // In key mode the method returns before GetResourceManager, so no ResourceManager is
            // ever created and no resource lookup happens.
            if (UseResourceKeys())
            {
                return key;
            }

            string text = null;
            // text starts null so that a MissingManifestResourceException, which is caught and
            // dropped, also ends as a null return. Callers cannot tell a missing resource set from
            // a missing key.
            try
            {
                // A key that is not in the resources gives null here. It does not give an
                // exception, and the null passes straight to the caller.
                text = GetResourceManager().GetString(key);
            }
            catch (System.Resources.MissingManifestResourceException)
            {
            }

            // Null is returned for both a missing key and a missing resource set. Callers of the
            // LocalizedText methods must allow for null.
            return text;
        }
        static string GetResourceString(string key, string defaultValue)
        {
            var text = GetResourceString(key);
            // The default is returned in two cases: when the lookup gave null, and when it gave
            // back the key itself. Key mode always returns the key, so in that mode this overload
            // always yields defaultValue. For example, key "K" in key mode returns "K", which
            // equals the key, so defaultValue comes back. A real resource whose value is exactly
            // its own key is also replaced by the default.
            return !Equals(key, text)
                   && text is not null
                       ? text
                       : defaultValue;
        }
        /// <summary>
        /// matches String.Format(string, object0) into a sentence template with 1 item
        /// </summary>
        /// <returns></returns>
        internal static string FormatResourceString(string format, object arg0)
        {
            if (UseResourceKeys())
            {
                // Key mode never applies the format. Placeholders stay literal and the arguments
                // are written with ToString, separated by what hK() returns. The format is the
                // first element passed to string.Join(string, object[]), so a null format makes
                // the whole result empty, where the normal path would throw ArgumentNullException.
                return string.Join(ResourceText.Resources2.hK(), format, arg0);
            }

            // Throws FormatException if the format refers to an index above 0 or has unbalanced
            // braces. A null format throws ArgumentNullException. Key mode raises neither
            // exception, so a bad template only shows up with the switch off.
            return string.Format(format, arg0);
        }
        /// <summary>
        /// matches String.Format(string, object0, object1) into a sentence template with 2 items
        /// </summary>
        /// <returns></returns>
        internal static string FormatResourceString(string format, object arg0, object arg1)
        {
            // Key mode works the same as the one-argument form, with arg0 and arg1 joined in order
            // after the format.
            if (UseResourceKeys())
            {
                return string.Join(ResourceText.Resources2.hK(), format, arg0, arg1);
            }

            return string.Format(format, arg0, arg1);
        }
        // ReSharper disable once UnusedMember.Global
        /// <summary>
        /// matches String.Format(string, object0, object1, object2) into a sentence template with 3 items
        /// </summary>
        /// <returns></returns>
        internal static string FormatResourceString(string format, object arg0, object arg1, object arg2)
        {
            // Key mode works the same as the one-argument form, with the three arguments joined in
            // order after the format.
            if (UseResourceKeys())
            {
                return string.Join(ResourceText.Resources2.hK(), format, arg0, arg1, arg2);
            }

            // Throws FormatException if the format refers to an index above 2.
            return string.Format(format, arg0, arg1, arg2);
        }
        /// <summary>
        /// matches String.Format(string, object[]) into a sentence template with list of items
        /// </summary>
        /// <returns></returns>
        internal static string FormatResourceString(string format, params object[] args)
        {
            // A null array returns the format untouched in both modes, with no formatting and no
            // join, so any braces stay literal. A call written as FormatResourceString(fmt, null)
            // binds here, not to the one-object overload, because object[] is the more specific
            // conversion for a null literal. It therefore lands in this branch.
            if (args is not null)
            {
                if (UseResourceKeys())
                {
                    // Key mode puts one separator after the format and one between each pair of
                    // arguments. For args {1, 2} the result is format + s + "1" + s + "2", where s
                    // is what hK() returns. An empty array still yields format + s, whereas the
                    // normal path returns the format alone. Because string.Join(string, object[])
                    // returns an empty string when the first element is null, a null first
                    // argument drops every argument from the joined part.
                    return format + ResourceText.Resources2.hK() + string.Join(ResourceText.Resources2.hK(), args);
                }

                // Throws FormatException if the format refers to an index at or beyond
                // args.Length. For example, "{1}" with one argument throws.
                return string.Format(format, args);
            }

            // A null format also comes back as null here, with no exception.
            return format;
        }
        /// <summary>
        /// matches String.Format(IFormatProvider, string, object0) into a sentence template with 1 item
        /// </summary>
        /// <returns></returns>
        internal static string FormatResourceStringWithProvider(IFormatProvider provider, string format, object arg0)
        {
            // The provider is ignored in key mode. The result is the same as FormatResourceString
            // with the same format and argument.
            if (UseResourceKeys())
            {
                return string.Join(ResourceText.Resources2.hK(), format, arg0);
            }

            // A null provider formats with the current culture, the same as the overload without a
            // provider.
            return string.Format(provider, format, arg0);
        }
        /// <summary>
        /// matches String.Format(IFormatProvider, string, object0, object1) into a sentence template with 2 items
        /// </summary>
        /// <returns></returns>
        internal static string FormatResourceStringWithProvider(IFormatProvider provider, string format, object arg0, object arg1)
        {
            if (UseResourceKeys())
            {
                // The provider is ignored in key mode, as in the one-argument form.
                return string.Join(ResourceText.Resources2.hK(), format, arg0, arg1);
            }

            return string.Format(provider, format, arg0, arg1);
        }
        // ReSharper disable once UnusedMember.Global
        /// <summary>
        /// matches String.Format(IFormatProvider, string, object0, object1, object2) into a sentence template with 3 items
        /// </summary>
        /// <returns></returns>
        internal static string FormatResourceStringWithProvider(IFormatProvider provider, string format, object arg0, object arg1, object arg2)
        {
            if (UseResourceKeys())
            {
                // The provider is ignored in key mode, as in the one-argument form.
                return string.Join(ResourceText.Resources2.hK(), format, arg0, arg1, arg2);
            }

            return string.Format(provider, format, arg0, arg1, arg2);
        }
        /// <summary>
        /// matches String.Format(IFormatProvider, string, object[]) into a sentence template with list of items
        /// </summary>
        /// <returns></returns>
        internal static string FormatResourceStringWithProvider(IFormatProvider provider, string format, params object[] args)
        {
            // Same rule as the overload without a provider. A null array returns the format
            // unchanged, and the provider is never used.
            if (args is not null)
            {
                if (UseResourceKeys())
                {
                    // Same separator layout as FormatResourceString with an array. The provider
                    // plays no part in key mode.
                    return format + ResourceText.Resources2.hK() + string.Join(ResourceText.Resources2.hK(), args);
                }

                // The provider controls how each argument is formatted, such as number and date
                // styles. It does not affect which resource is chosen.
                return string.Format(provider, format, args);
            }

            // A null format also comes back as null here, with no exception.
            return format;
        }
#nullable disable warnings
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static System.Resources.ResourceManager GetResourceManager()
        {
            // The manager is created on the first call and kept in the static field; later calls
            // reuse it. Only this method assigns the field.
            return resourceManager ??= new (typeof(f));
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText001()
        {
            // Each LocalizedTextNNN method below follows this pattern. It returns the resource for
            // its key, the key itself when the switch is on, or null when the key or the resource
            // set is missing. Nothing is cached here, so every call repeats the lookup.
            return GetResourceString(ResourceText.Resources2.Ry());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText002()
        {
            return GetResourceString(ResourceText.Resources2.RZ());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText003()
        {
            return GetResourceString(ResourceText.Resources2.Rz());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText004()
        {
            return GetResourceString(ResourceText.Resources2.rA());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText005()
        {
            return GetResourceString(ResourceText.Resources2.ra());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText006()
        {
            return GetResourceString(ResourceText.Resources2.rB());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText007()
        {
            return GetResourceString(ResourceText.Resources2.rb());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText008()
        {
            return GetResourceString(ResourceText.Resources2.rC());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText009()
        {
            return GetResourceString(ResourceText.Resources2.rc());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText010()
        {
            return GetResourceString(ResourceText.Resources2.rD());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText011()
        {
            return GetResourceString(ResourceText.Resources2.rd());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText012()
        {
            return GetResourceString(ResourceText.Resources2.rE());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText013()
        {
            return GetResourceString(ResourceText.Resources2.re());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText014()
        {
            return GetResourceString(ResourceText.Resources2.rF());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText015()
        {
            return GetResourceString(ResourceText.Resources2.rf());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText016()
        {
            return GetResourceString(ResourceText.Resources2.rG());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText017()
        {
            return GetResourceString(ResourceText.Resources2.rg());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText018()
        {
            return GetResourceString(ResourceText.Resources2.rH());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText019()
        {
            return GetResourceString(ResourceText.Resources2.rh());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText020()
        {
            return GetResourceString(ResourceText.Resources2.rI());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText021()
        {
            return GetResourceString(ResourceText.Resources2.ri());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText022()
        {
            return GetResourceString(ResourceText.Resources2.rJ());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText023()
        {
            return GetResourceString(ResourceText.Resources2.rj());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText024()
        {
            return GetResourceString(ResourceText.Resources2.rK());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText025()
        {
            return GetResourceString(ResourceText.Resources2.rk());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText026()
        {
            return GetResourceString(ResourceText.Resources2.rL());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText027()
        {
            return GetResourceString(ResourceText.Resources2.rl());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText028()
        {
            return GetResourceString(ResourceText.Resources2.rM());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText029()
        {
            return GetResourceString(ResourceText.Resources2.rm());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText030()
        {
            return GetResourceString(ResourceText.Resources2.rN());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText031()
        {
            return GetResourceString(ResourceText.Resources2.rn());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText032()
        {
            return GetResourceString(ResourceText.Resources2.rO());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText033()
        {
            return GetResourceString(ResourceText.Resources2.ro());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText034()
        {
            return GetResourceString(ResourceText.Resources2.rP());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText035()
        {
            return GetResourceString(ResourceText.Resources2.rp());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText036()
        {
            return GetResourceString(ResourceText.Resources2.rQ());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText037()
        {
            return GetResourceString(ResourceText.Resources2.rq());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText038()
        {
            return GetResourceString(ResourceText.Resources2.rR());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText039()
        {
            return GetResourceString(ResourceText.Resources2.rr());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText040()
        {
            return GetResourceString(ResourceText.Resources2.rS());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText041()
        {
            return GetResourceString(ResourceText.Resources2.rs());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText042()
        {
            return GetResourceString(ResourceText.Resources2.rT());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText043()
        {
            return GetResourceString(ResourceText.Resources2.rt());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText044()
        {
            return GetResourceString(ResourceText.Resources2.rU());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText045()
        {
            return GetResourceString(ResourceText.Resources2.ru());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText046()
        {
            return GetResourceString(ResourceText.Resources2.rV());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText047()
        {
            return GetResourceString(ResourceText.Resources2.rv());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText048()
        {
            return GetResourceString(ResourceText.Resources2.rW());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText049()
        {
            return GetResourceString(ResourceText.Resources2.rw());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText050()
        {
            return GetResourceString(ResourceText.Resources2.rX());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText051()
        {
            return GetResourceString(ResourceText.Resources2.rx());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText052()
        {
            return GetResourceString(ResourceText.Resources2.rY());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText053()
        {
            return GetResourceString(ResourceText.Resources2.ry());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText054()
        {
            return GetResourceString(ResourceText.Resources2.rZ());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText055()
        {
            return GetResourceString(ResourceText.Resources2.rz());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText056()
        {
            return GetResourceString(ResourceText.Resources2.SA());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText057()
        {
            return GetResourceString(ResourceText.Resources2.Sa());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText058()
        {
            return GetResourceString(ResourceText.Resources2.SB());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText059()
        {
            return GetResourceString(ResourceText.Resources2.Sb());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText060()
        {
            return GetResourceString(ResourceText.Resources2.SC());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText061()
        {
            return GetResourceString(ResourceText.Resources2.Sc());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText062()
        {
            return GetResourceString(ResourceText.Resources2.SD());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText063()
        {
            return GetResourceString(ResourceText.Resources2.Sd());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText064()
        {
            return GetResourceString(ResourceText.Resources2.SE());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText065()
        {
            return GetResourceString(ResourceText.Resources2.Se());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText066()
        {
            return GetResourceString(ResourceText.Resources2.SF());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText067()
        {
            return GetResourceString(ResourceText.Resources2.Sf());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText068()
        {
            return GetResourceString(ResourceText.Resources2.SG());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText069()
        {
            return GetResourceString(ResourceText.Resources2.Sg());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText070()
        {
            return GetResourceString(ResourceText.Resources2.SH());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText071()
        {
            return GetResourceString(ResourceText.Resources2.Sh());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText072()
        {
            return GetResourceString(ResourceText.Resources2.SI());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText073()
        {
            return GetResourceString(ResourceText.Resources2.Si());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText074()
        {
            return GetResourceString(ResourceText.Resources2.SJ());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText075()
        {
            return GetResourceString(ResourceText.Resources2.Sj());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText076()
        {
            return GetResourceString(ResourceText.Resources2.SK());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText077()
        {
            return GetResourceString(ResourceText.Resources2.Sk());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText078()
        {
            return GetResourceString(ResourceText.Resources2.SL());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText079()
        {
            return GetResourceString(ResourceText.Resources2.Sl());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText080()
        {
            return GetResourceString(ResourceText.Resources2.SM());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText081()
        {
            return GetResourceString(ResourceText.Resources2.Sm());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText082()
        {
            return GetResourceString(ResourceText.Resources2.SN());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText083()
        {
            return GetResourceString(ResourceText.Resources2.Sn());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText084()
        {
            return GetResourceString(ResourceText.Resources2.SO());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText085()
        {
            return GetResourceString(ResourceText.Resources2.So());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText086()
        {
            return GetResourceString(ResourceText.Resources2.SP());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText087()
        {
            return GetResourceString(ResourceText.Resources2.Sp());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText088()
        {
            return GetResourceString(ResourceText.Resources2.SQ());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText089()
        {
            return GetResourceString(ResourceText.Resources2.Sq());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText090()
        {
            return GetResourceString(ResourceText.Resources2.SR());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText091()
        {
            return GetResourceString(ResourceText.Resources2.Sr());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText092()
        {
            return GetResourceString(ResourceText.Resources2.SS());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText093()
        {
            return GetResourceString(ResourceText.Resources2.Ss());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText094()
        {
            return GetResourceString(ResourceText.Resources2.ST());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText095()
        {
            return GetResourceString(ResourceText.Resources2.St());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText096()
        {
            return GetResourceString(ResourceText.Resources2.SU());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText097()
        {
            return GetResourceString(ResourceText.Resources2.Su());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText098()
        {
            return GetResourceString(ResourceText.Resources2.SV());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText099()
        {
            return GetResourceString(ResourceText.Resources2.Sv());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText100()
        {
            return GetResourceString(ResourceText.Resources2.SW());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText101()
        {
            return GetResourceString(ResourceText.Resources2.Sw());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText102()
        {
            return GetResourceString(ResourceText.Resources2.SX());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText103()
        {
            return GetResourceString(ResourceText.Resources2.Sx());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText104()
        {
            return GetResourceString(ResourceText.Resources2.SY());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText105()
        {
            return GetResourceString(ResourceText.Resources2.Sy());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText106()
        {
            return GetResourceString(ResourceText.Resources2.SZ());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText107()
        {
            return GetResourceString(ResourceText.Resources2.Sz());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText108()
        {
            return GetResourceString(ResourceText.Resources2.sA());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText109()
        {
            return GetResourceString(ResourceText.Resources2.sa());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText110()
        {
            return GetResourceString(ResourceText.Resources2.sB());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText111()
        {
            return GetResourceString(ResourceText.Resources2.sb());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText112()
        {
            return GetResourceString(ResourceText.Resources2.sC());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText113()
        {
            return GetResourceString(ResourceText.Resources2.sc());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText114()
        {
            return GetResourceString(ResourceText.Resources2.sD());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText115()
        {
            return GetResourceString(ResourceText.Resources2.sd());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText116()
        {
            return GetResourceString(ResourceText.Resources2.sE());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText117()
        {
            return GetResourceString(ResourceText.Resources2.se());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText118()
        {
            return GetResourceString(ResourceText.Resources2.sF());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText119()
        {
            return GetResourceString(ResourceText.Resources2.sf());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText120()
        {
            return GetResourceString(ResourceText.Resources2.sG());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText121()
        {
            return GetResourceString(ResourceText.Resources2.sg());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText122()
        {
            return GetResourceString(ResourceText.Resources2.sH());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText123()
        {
            return GetResourceString(ResourceText.Resources2.sh());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText124()
        {
            return GetResourceString(ResourceText.Resources2.sI());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText125()
        {
            return GetResourceString(ResourceText.Resources2.si());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText126()
        {
            return GetResourceString(ResourceText.Resources2.sJ());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText127()
        {
            return GetResourceString(ResourceText.Resources2.sj());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText128()
        {
            return GetResourceString(ResourceText.Resources2.sK());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText129()
        {
            return GetResourceString(ResourceText.Resources2.sk());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText130()
        {
            return GetResourceString(ResourceText.Resources2.sL());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText131()
        {
            return GetResourceString(ResourceText.Resources2.sl());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText132()
        {
            return GetResourceString(ResourceText.Resources2.sM());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText133()
        {
            return GetResourceString(ResourceText.Resources2.sm());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText134()
        {
            return GetResourceString(ResourceText.Resources2.sN());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText135()
        {
            return GetResourceString(ResourceText.Resources2.sn());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText136()
        {
            return GetResourceString(ResourceText.Resources2.sO());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText137()
        {
            return GetResourceString(ResourceText.Resources2.so());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText138()
        {
            return GetResourceString(ResourceText.Resources2.sP());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText139()
        {
            return GetResourceString(ResourceText.Resources2.sp());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText140()
        {
            return GetResourceString(ResourceText.Resources2.sQ());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText141()
        {
            return GetResourceString(ResourceText.Resources2.sq());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText142()
        {
            return GetResourceString(ResourceText.Resources2.sR());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText143()
        {
            return GetResourceString(ResourceText.Resources2.sr());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText144()
        {
            return GetResourceString(ResourceText.Resources2.sS());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText145()
        {
            return GetResourceString(ResourceText.Resources2.ss());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText146()
        {
            return GetResourceString(ResourceText.Resources2.sT());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText147()
        {
            return GetResourceString(ResourceText.Resources2.st());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText148()
        {
            return GetResourceString(ResourceText.Resources2.sU());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText149()
        {
            return GetResourceString(ResourceText.Resources2.su());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText150()
        {
            return GetResourceString(ResourceText.Resources2.sV());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText151()
        {
            return GetResourceString(ResourceText.Resources2.sv());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText152()
        {
            return GetResourceString(ResourceText.Resources2.sW());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText153()
        {
            return GetResourceString(ResourceText.Resources2.sw());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText154()
        {
            return GetResourceString(ResourceText.Resources2.sX());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText155()
        {
            return GetResourceString(ResourceText.Resources2.sx());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText156()
        {
            return GetResourceString(ResourceText.Resources2.sY());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText157()
        {
            return GetResourceString(ResourceText.Resources2.sy());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText158()
        {
            return GetResourceString(ResourceText.Resources2.sZ());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText159()
        {
            return GetResourceString(ResourceText.Resources2.sz());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText160()
        {
            return GetResourceString(ResourceText.Resources2.TA());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText161()
        {
            return GetResourceString(ResourceText.Resources2.Ta());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText162()
        {
            return GetResourceString(ResourceText.Resources2.TB());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText163()
        {
            return GetResourceString(ResourceText.Resources2.Tb());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText164()
        {
            return GetResourceString(ResourceText.Resources2.TC());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText165()
        {
            return GetResourceString(ResourceText.Resources2.Tc());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText166()
        {
            return GetResourceString(ResourceText.Resources2.TD());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText167()
        {
            return GetResourceString(ResourceText.Resources2.Td());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText168()
        {
            return GetResourceString(ResourceText.Resources2.TE());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText169()
        {
            return GetResourceString(ResourceText.Resources2.Te());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText170()
        {
            return GetResourceString(ResourceText.Resources2.TF());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText171()
        {
            return GetResourceString(ResourceText.Resources2.Tf());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText172()
        {
            return GetResourceString(ResourceText.Resources2.TG());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText173()
        {
            return GetResourceString(ResourceText.Resources2.Tg());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText174()
        {
            return GetResourceString(ResourceText.Resources2.TH());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText175()
        {
            return GetResourceString(ResourceText.Resources2.Th());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText176()
        {
            return GetResourceString(ResourceText.Resources2.TI());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText177()
        {
            return GetResourceString(ResourceText.Resources2.Ti());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText178()
        {
            return GetResourceString(ResourceText.Resources2.TJ());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText179()
        {
            return GetResourceString(ResourceText.Resources2.Tj());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText180()
        {
            return GetResourceString(ResourceText.Resources2.TK());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText181()
        {
            return GetResourceString(ResourceText.Resources2.Tk());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText182()
        {
            return GetResourceString(ResourceText.Resources2.TL());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText183()
        {
            return GetResourceString(ResourceText.Resources2.Tl());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText184()
        {
            return GetResourceString(ResourceText.Resources2.TM());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText185()
        {
            return GetResourceString(ResourceText.Resources2.Tm());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText186()
        {
            return GetResourceString(ResourceText.Resources2.TN());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText187()
        {
            return GetResourceString(ResourceText.Resources2.Tn());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText188()
        {
            return GetResourceString(ResourceText.Resources2.TO());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText189()
        {
            return GetResourceString(ResourceText.Resources2.To());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText190()
        {
            return GetResourceString(ResourceText.Resources2.TP());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText191()
        {
            return GetResourceString(ResourceText.Resources2.Tp());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText192()
        {
            return GetResourceString(ResourceText.Resources2.TQ());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText193()
        {
            return GetResourceString(ResourceText.Resources2.Tq());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText194()
        {
            return GetResourceString(ResourceText.Resources2.TR());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText195()
        {
            return GetResourceString(ResourceText.Resources2.Tr());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText196()
        {
            return GetResourceString(ResourceText.Resources2.TS());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText197()
        {
            return GetResourceString(ResourceText.Resources2.Ts());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText198()
        {
            return GetResourceString(ResourceText.Resources2.TT());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText199()
        {
            return GetResourceString(ResourceText.Resources2.Tt());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText200()
        {
            return GetResourceString(ResourceText.Resources2.TU());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText201()
        {
            return GetResourceString(ResourceText.Resources2.Tu());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText202()
        {
            return GetResourceString(ResourceText.Resources2.TV());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText203()
        {
            return GetResourceString(ResourceText.Resources2.Tv());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText204()
        {
            return GetResourceString(ResourceText.Resources2.TW());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText205()
        {
            return GetResourceString(ResourceText.Resources2.Tw());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText206()
        {
            return GetResourceString(ResourceText.Resources2.TX());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText207()
        {
            return GetResourceString(ResourceText.Resources2.Tx());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText208()
        {
            return GetResourceString(ResourceText.Resources2.TY());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText209()
        {
            return GetResourceString(ResourceText.Resources2.Ty());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText210()
        {
            return GetResourceString(ResourceText.Resources2.TZ());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText211()
        {
            return GetResourceString(ResourceText.Resources2.Tz());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText212()
        {
            return GetResourceString(ResourceText.Resources2.tA());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText213()
        {
            return GetResourceString(ResourceText.Resources2.ta());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText214()
        {
            return GetResourceString(ResourceText.Resources2.tB());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText215()
        {
            return GetResourceString(ResourceText.Resources2.tb());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText216()
        {
            return GetResourceString(ResourceText.Resources2.tC());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText217()
        {
            return GetResourceString(ResourceText.Resources2.tc());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText218()
        {
            return GetResourceString(ResourceText.Resources2.tD());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText219()
        {
            return GetResourceString(ResourceText.Resources2.td());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText220()
        {
            return GetResourceString(ResourceText.Resources2.tE());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText221()
        {
            return GetResourceString(ResourceText.Resources2.te());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText222()
        {
            return GetResourceString(ResourceText.Resources2.tF());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText223()
        {
            return GetResourceString(ResourceText.Resources2.tf());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText224()
        {
            return GetResourceString(ResourceText.Resources2.tG());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText225()
        {
            return GetResourceString(ResourceText.Resources2.tg());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText226()
        {
            return GetResourceString(ResourceText.Resources2.tH());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText227()
        {
            return GetResourceString(ResourceText.Resources2.th());
        }

        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once MemberCanBePrivate.Global
        internal static string LocalizedText228()
        {
            return GetResourceString(ResourceText.Resources2.tI());
        }
    }
#nullable restore warnings

    /// <summary>
    /// Inherited = false means a lookup that asks for inherited attributes does not find this one
    /// on derived types or overriding members. AllowMultiple keeps its default of false, so a
    /// target can carry the attribute at most once.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct, Inherited = false)]
    // ReSharper disable once UnusedType.Global
    // ReSharper disable once UnusedMember.Global
    sealed class DiagnosticInfoAttribute : Attribute
    {
        /// <summary>
        /// Set only in constructors, so it is fixed for the life of the attribute instance.
        /// </summary>
        readonly string identifier;
        /// <summary>
        /// Defaults to false unless the two-argument constructor sets it.
        /// </summary>
        readonly bool isInformational;
        string diagnosticId;
        string urlFormat;
        /// <summary>
        /// With this constructor, Identifier() returns null and IsInformational() returns false.
        /// </summary>
        public DiagnosticInfoAttribute() {}
        public DiagnosticInfoAttribute(string identifier)
        {
            this.identifier = identifier;
        }
        /// <summary>
        /// The only constructor that can make IsInformational() return true.
        /// </summary>
        public DiagnosticInfoAttribute(string identifier, bool isInformational)
        {
            this.identifier = identifier;
            this.isInformational = isInformational;
        }
        /// <summary>
        /// This is exposed as a method, not a property, so it cannot be given as a named argument
        /// in an attribute usage. The only way to set it is through a constructor.
        /// </summary>
        public string Identifier()
        {
            return identifier;
        }
        public bool IsInformational()
        {
            return isInformational;
        }
        /// <summary>
        /// As a public read-write property this can be set as a named argument, for example
        /// DiagnosticId = "...", alongside any constructor.
        /// </summary>
        public string DiagnosticId
        {
            get => diagnosticId;
            set => diagnosticId = value;
        }
        /// <summary>
        /// Settable as a named argument in the same way as DiagnosticId. Nothing in this class
        /// reads or checks the value.
        /// </summary>
        public string UrlFormat
        {
            get => urlFormat;
            set => urlFormat = value;
        }
    }
}
