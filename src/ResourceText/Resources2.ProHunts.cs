/*
 * Supplies, through parameterless static methods that each return one literal, the text a script
 * editor form needs: keywords and composite format strings of a line-based script language, sound
 * file extensions, time formats, file dialog settings, messages, log fragments, and control names
 * and captions. Callers fill the format methods with String.Format. Many prefix and suffix methods
 * carry a leading or trailing space so a file name, value or reason can be joined on directly.
 * Lines built from the formats fit the vm pattern, so keywords spelled inside the formats and the
 * standalone keyword methods must stay in step. No state is kept, and every call returns the same
 * string.
 */
namespace ResourceText
{
    /// <summary>
    /// Texts of the script editor form (ProHunts): its script language (line pattern, command
    /// names and insert formats), sound file extensions, times, file dialogs, messages, log lines,
    /// and control names and texts.
    /// </summary>
    public static partial class Resources2
    {
        // Script language: line pattern (group 1 command, group 2 identifier, optional group 3 value)
        public static string vm()
        {
            // Matches a whole line: optional leading spaces, then a run of letters, digits or
            // underscores as group 1 (so WAIT_SECONDS is one word), then optionally non-space
            // characters as group 2, then optionally the rest as group 3. Trailing spaces stay
            // outside group 3 because it is lazy and followed by \s*$. Example: "WAIT_SECONDS 10
            // PILOT2" gives WAIT_SECONDS, 10 and PILOT2, and "SOUND PILOT1 "a b.wav"" gives SOUND,
            // PILOT1 and the quoted path with its quotes and inner space. An empty line, or one
            // starting with a symbol such as '#', does not match, and absent groups are
            // unsuccessful.
            return @"^\s*(\w+)(?:\s+(\S+))?(?:\s+(.+?))?\s*$";
        }

        // Script language: command names (upper case) and channel identifiers
        public static string Dw()
        {
            // These bare keywords are the upper-case words that appear as group 1 of a vm match.
            // The format methods below spell the same words again, so renaming a keyword means
            // changing it in both places.
            return @"SOUND";
        }

        public static string vn()
        {
            return @"PLAY";
        }

        public static string vo()
        {
            return @"PAUSE";
        }

        public static string vP()
        {
            return @"RESUME";
        }

        public static string vO()
        {
            return @"STOP";
        }

        public static string fg()
        {
            return @"WAIT";
        }

        public static string fH()
        {
            // WAIT_SECONDS, WAIT_MINUTES and WAIT_HOURS are exactly what eO yields for em, eN and
            // en. For example, Format(eO(), em(), 5) gives "WAIT_SECONDS 5", whose group 1 under
            // vm equals this value.
            return @"WAIT_SECONDS";
        }

        public static string fh()
        {
            return @"WAIT_MINUTES";
        }

        public static string fI()
        {
            return @"WAIT_HOURS";
        }

        public static string fG()
        {
            return @"REPEAT";
        }

        public static string FQ()
        {
            // PILOT1 and PILOT2 equal "PILOT" followed by the number passed to the channel
            // formats, so group 2 of a parsed "PLAY PILOT1" compares equal to FQ. Any other
            // number, such as PILOT3, matches neither.
            return @"PILOT1";
        }

        public static string Fq()
        {
            return @"PILOT2";
        }

        // Script language: sound lines (placeholder for the device sound folder, path separator, line prefix)
        public static string Dx()
        {
            // The %SOUNDS% token is plain text here, and nothing in this class expands it. Ex is
            // this token joined with EX, so the two must change together.
            return @"%SOUNDS%";
        }

        public static string Ex()
        {
            // This is a verbatim string, so the trailing backslash is one literal character and
            // does not escape the closing quote. "%SOUNDS%\" followed by "kick.wav" forms
            // "%SOUNDS%\kick.wav".
            return @"%SOUNDS%\";
        }

        public static string EX()
        {
            // A single backslash, the Windows path separator, kept apart for joining folder and
            // file names.
            return @"\";
        }

        public static string EY()
        {
            // Because of the trailing space, a line beginning with this prefix has a separate word
            // after SOUND, and a longer word such as SOUNDS does not begin with it.
            return @"SOUND ";
        }

        public static string Ew()
        {
            // In a verbatim string each "" stands for one quote mark, so the output wraps argument
            // 1 in quotes: Format(Ew(), 1, @"%SOUNDS%\a b.wav") gives SOUND PILOT1 "%SOUNDS%\a
            // b.wav". The quotes keep a path with spaces inside group 3 of vm, and the quote marks
            // remain part of the captured text.
            return @"SOUND PILOT{0} ""{1}""";
        }

        // Script language: channel lines ({0} channel number)
        public static string eb()
        {
            // Argument 0 is only the channel number, so Format(eb(), 2) gives "PLAY PILOT2". The
            // pause, resume and stop formats have the same shape, so vm reads the command as group
            // 1 and the channel as group 2, with no group 3.
            return @"PLAY PILOT{0}";
        }

        public static string eC()
        {
            return @"PAUSE PILOT{0}";
        }

        public static string ec()
        {
            return @"RESUME PILOT{0}";
        }

        public static string eD()
        {
            return @"STOP PILOT{0}";
        }

        public static string ea()
        {
            // The arguments appear in reverse order: 0 is the channel and 1 the seconds.
            // Format(ea(), 2, 10) gives "WAIT_SECONDS 10 PILOT2", so under vm the number is group
            // 2 and the channel is group 3. This differs from the play and stop lines, where the
            // channel is group 2.
            return @"WAIT_SECONDS {1} PILOT{0}";
        }

        public static string eg()
        {
            // Argument 1 may be negative: Format(eg(), 1, -3) gives "VOLUME PILOT1 -3", and the
            // minus sign stays part of group 3 under vm. eG and eH state -9 to 9 as the range
            // offered for this value.
            return @"VOLUME PILOT{0} {1}";
        }

        public static string ej()
        {
            // Equal to what eD yields for channel 2, kept as a fixed line.
            return @"STOP PILOT2";
        }

        // Script language: wait lines (units are upper case, so ToUpper keeps them as they are)
        public static string em()
        {
            return @"SECONDS";
        }

        public static string eN()
        {
            return @"MINUTES";
        }

        public static string en()
        {
            return @"HOURS";
        }

        public static string eO()
        {
            // Argument 0 is a unit name and argument 1 the count. Format(eO(), eN(), 2) gives
            // "WAIT_MINUTES 2", the same command text fh returns, so the unit names and the WAIT_
            // command names must stay matched.
            return @"WAIT_{0} {1}";
        }

        public static string el()
        {
            // Format(el(), 30) gives "WAIT_RANDOM 30". The ek and eL texts give 1 to 100 as the
            // range for this number.
            return @"WAIT_RANDOM {0}";
        }

        public static string eS()
        {
            // WAIT_INTERRUPT and END_SEQUENCE take no arguments, so under vm only group 1
            // succeeds.
            return @"WAIT_INTERRUPT";
        }

        public static string es()
        {
            return @"END_SEQUENCE";
        }

        // Script language: speeds, used as drive modes, operation speeds and sequence modes
        public static string eP()
        {
            // These five speed words are values, not commands: they follow er or fill argument 1
            // of et and ev, landing in group 2 or group 3 of vm depending on the line. MEDIUM_SLOW
            // and MEDIUM_FAST both contain MEDIUM, so a prefix or contains test for MEDIUM also
            // hits them; only whole-word equality separates the three.
            return @"SLOW";
        }

        public static string ep()
        {
            return @"MEDIUM_SLOW";
        }

        public static string eQ()
        {
            return @"MEDIUM";
        }

        public static string eq()
        {
            return @"MEDIUM_FAST";
        }

        public static string eR()
        {
            return @"FAST";
        }

        public static string er()
        {
            // The trailing space makes er() + eR() read "SPEED FAST" as two words. Without it, vm
            // would see the single word SPEEDFAST.
            return @"SPEED ";
        }

        // Script language: drive lines
        public static string eu()
        {
            return @"BEGIN";
        }

        public static string eV()
        {
            return @"END";
        }

        public static string et()
        {
            // Format(et(), 1, eP()) gives "DRIVE_MODE PILOT1 SLOW", with the channel in group 2
            // and the speed word in group 3.
            return @"DRIVE_MODE PILOT{0} {1}";
        }

        public static string ev()
        {
            return @"DRIVE PILOT{0} {1}";
        }

        public static string eW()
        {
            // Same text as ev, but a separate method, so editing one leaves the other unchanged.
            return @"DRIVE PILOT{0} {1}";
        }

        public static string eY()
        {
            // APPLY_DRIVES takes its scope word as group 2, and ALL and NONE are its two fixed
            // forms.
            return @"APPLY_DRIVES ALL";
        }

        public static string ey()
        {
            return @"APPLY_DRIVES NONE";
        }

        public static string EU()
        {
            // Both are complete lines: under vm, DRIVES_SOUND reads ON as group 2, and
            // DEFINE_DRIVES has group 1 only.
            return @"DRIVES_SOUND ON";
        }

        public static string FL()
        {
            return @"DEFINE_DRIVES";
        }

        // Script language: unit lines ({0} unit number, {1} side, {2} action)
        public static string ez()
        {
            // Left, Right, Interrupt and End are mixed case, while FC, eV and the center-unit
            // lines are upper case. So "Right" and "RIGHT", or "End" and "END", are equal only
            // under a case-insensitive comparison.
            return @"Left";
        }

        public static string FA()
        {
            return @"Right";
        }

        public static string FC()
        {
            return @"RIGHT";
        }

        public static string FB()
        {
            return @"Interrupt";
        }

        public static string Fb()
        {
            return @"End";
        }

        public static string Fc()
        {
            // Argument 0 is the unit number, 1 a side and 2 an action. Format(Fc(), 1, FA(), FB())
            // gives "UNIT 1 Right Interrupt", which vm splits into UNIT, "1" and "Right
            // Interrupt", with side and action sharing group 3.
            return @"UNIT {0} {1} {2}";
        }

        public static string Fe()
        {
            // The center form has no side, so CENTER sits in group 2 and the action alone in group
            // 3.
            return @"UNIT CENTER INTERRUPT";
        }

        public static string FF()
        {
            return @"UNIT CENTER END";
        }

        // Script language: option and sequence lines
        public static string Fh()
        {
            // OPTION takes its mode word as group 2, and LOOP, ONCE and SHUFFLE each make a whole
            // line.
            return @"OPTION LOOP";
        }

        public static string FI()
        {
            return @"OPTION ONCE";
        }

        public static string Fi()
        {
            return @"OPTION SHUFFLE";
        }

        public static string Fj()
        {
            // Trailing space, as with er, so a mode word can be appended directly: Fj() + eQ()
            // gives "SEQUENCE_MODE MEDIUM".
            return @"SEQUENCE_MODE ";
        }

        public static string FK()
        {
            // Format(FK(), 4) gives "SEQUENCE_LENGTH 4", with the number as group 2 under vm.
            return @"SEQUENCE_LENGTH {0}";
        }

        public static string Fk()
        {
            // Trailing space so a position value can be appended right after the keyword.
            return @"SEQUENCE_POSITION ";
        }

        // Sound file extensions (lower case, with the dot)
        public static string o()
        {
            // Each extension starts with the dot and is lower case, the form Path.GetExtension
            // returns for a lower-case name. A name such as A.WAV yields ".WAV", which equals this
            // only under a case-insensitive comparison or after lowering.
            return @".wav";
        }

        public static string I()
        {
            return @".mp3";
        }

        public static string P()
        {
            return @".xwa";
        }

        public static string Q()
        {
            return @".xwb";
        }

        public static string O()
        {
            return @".fxp";
        }

        public static string p()
        {
            return @".nsw";
        }

        // Marker the reference resolver writes for a file it could not find
        public static string vN()
        {
            return @"OJgu";
        }

        // Times: run-time total (h:mm:ss), playback display (TimeSpan format), sound length
        public static string EQ()
        {
            // Argument 0 is not padded, while 1 and 2 are padded to two digits: Format(EQ(), 1, 5,
            // 9) gives "1:05:09". For 125 hours it gives "125:05:09", so the hours field widens
            // instead of wrapping.
            return @"{0}:{1:00}:{2:00}";
        }

        public static string Eh()
        {
            // Matches EQ's output for zero hours, minutes and seconds, so a reset display has the
            // same shape as a computed one.
            return @"0:00:00";
        }

        public static string FP()
        {
            // A TimeSpan custom format. The colons are escaped because TimeSpan formatting rejects
            // an unescaped colon, and the verbatim string passes the backslashes through. hh is
            // only the hours component, 0 to 23, so a span of 25 hours formats as "01:00:00" with
            // the day dropped.
            return @"hh\:mm\:ss";
        }

        public static string Fp()
        {
            // Same width as FP's output, so the display keeps its size between reset and playback.
            return @"00:00:00";
        }

        public static string FM()
        {
            // Minutes are unpadded and seconds padded: Format(FM(), 3, 7) gives "3:07", and 12
            // minutes 0 seconds gives "12:00".
            return @"{0}:{1:00}";
        }

        public static string Fl()
        {
            return @"Reading...";
        }

        // Script files: dialog filter, default extension, folder under the drive root
        public static string EL()
        {
            // File dialog filters alternate a description and a pattern, separated by '|', so the
            // parts must stay in pairs; an odd count makes the Filter setter throw. The first pair
            // shows only .txt files, the second all files.
            return @"Script files (*.txt)|*.txt|All files (*.*)|*.*";
        }

        public static string Er()
        {
            // No leading dot; a file dialog's DefaultExt accepts the extension in this form.
            return @"txt";
        }

        public static string W()
        {
            // A bare folder name with no separator, for joining under a root path.
            return @"scripts";
        }

        public static string El()
        {
            return @"Open Script";
        }

        public static string ES()
        {
            return @"Save Script As";
        }

        // Common titles, buttons and the empty input default
        public static string E()
        {
            return @"Error";
        }

        public static string aH()
        {
            return @"Warning";
        }

        public static string bL()
        {
            return @"OK";
        }

        public static string Bt()
        {
            return @"Cancel";
        }

        public static string c()
        {
            return @"";
        }

        // Unsaved changes prompt
        public static string dc()
        {
            return @"The script has unsaved changes. Save them now?";
        }

        public static string dD()
        {
            return @"Save";
        }

        public static string dd()
        {
            return @"Don't Save";
        }

        // Saving
        public static string EI()
        {
            // EI and ET return identical text, but each is its own method, so a wording change
            // must be made in both.
            return @"Could not write the script file: ";
        }

        public static string ET()
        {
            return @"Could not write the script file: ";
        }

        public static string Ei()
        {
            // Leading space so it can follow a file name: "hunt.txt was saved."
            return @" was saved.";
        }

        public static string Et()
        {
            return @"The script was saved.";
        }

        public static string EJ()
        {
            return @"Script Saved";
        }

        public static string Ej()
        {
            // Trailing space before a file name, followed by EK and a reason, e.g. "Error saving
            // the script hunt.txt: " and then the message. Eq has the same shape for opening.
            return @"Error saving the script ";
        }

        public static string EK()
        {
            return @": ";
        }

        public static string Ek()
        {
            return @"The script could not be saved: ";
        }

        public static string Es()
        {
            return @"Could not create the scripts folder: ";
        }

        // Opening and missing sounds
        public static string EM()
        {
            // Trailing space so a path can follow directly, as in "Missing: kick.wav". Em works
            // the same way.
            return @"Missing: ";
        }

        public static string Em()
        {
            return @"Replacement: ";
        }

        public static string EN()
        {
            // A regular, not verbatim, string, so each \r\n is a real line break. Two of them end
            // the sentence and leave a blank line before any text appended next; EP ends the same
            // way.
            return "Some sounds of this script were not found, but replacements were found on the device:\r\n\r\n";
        }

        public static string En()
        {
            return @"Use the replacements?";
        }

        public static string EO()
        {
            return @"Use Replacements";
        }

        public static string Eo()
        {
            return @"Keep Original";
        }

        public static string EP()
        {
            return "Some sounds of this script were not found on the device:\r\n\r\n";
        }

        public static string Ep()
        {
            return @"Missing Sounds";
        }

        public static string Eq()
        {
            return @"Error opening the script ";
        }

        public static string ER()
        {
            return @"The script could not be opened: ";
        }

        // Editing messages
        public static string Eu()
        {
            return @"Select a line to delete.";
        }

        public static string EV()
        {
            return @"Nothing Selected";
        }

        public static string Ev()
        {
            return @"Select a sound file in the sound list first.";
        }

        public static string EW()
        {
            return @"Folder Selected";
        }

        public static string eA()
        {
            return @"Invalid Value";
        }

        public static string eB()
        {
            return @"Open a script or add a sound for pilot 1 before inserting a wait.";
        }

        public static string ed()
        {
            return @"Open a script or add a sound for pilot 1 before inserting a play.";
        }

        public static string eE()
        {
            return @"Open a script or add a sound for pilot 1 before inserting a pause.";
        }

        public static string ee()
        {
            return @"Open a script or add a sound for pilot 1 before inserting a resume.";
        }

        public static string eF()
        {
            return @"Open a script or add a sound for pilot 1 before inserting a stop.";
        }

        public static string eh()
        {
            return @"Open a script or add a sound for pilot 1 before inserting a volume change.";
        }

        public static string vT()
        {
            return @"The script is empty. Add some lines first.";
        }

        public static string vt()
        {
            return @"Empty Script";
        }

        // Input dialogs
        public static string Ey()
        {
            return @"Wait";
        }

        public static string EZ()
        {
            // The range in this prompt and the one in Ez are written separately, so changing the
            // allowed range means editing both texts.
            return @"Seconds to wait (0 to 40):";
        }

        public static string Ez()
        {
            return @"Enter a whole number from 0 to 40.";
        }

        public static string ef()
        {
            return @"Volume";
        }

        public static string eG()
        {
            // Same pairing as the wait prompt: eG and eH both state -9 to 9.
            return @"Volume change (-9 to 9):";
        }

        public static string eH()
        {
            return @"Enter a whole number from -9 to 9.";
        }

        public static string eI()
        {
            return @"Insert a stop for the pilot 2 sound here?";
        }

        public static string ei()
        {
            return @"Insert";
        }

        public static string eJ()
        {
            return @"Cancel";
        }

        public static string eK()
        {
            return @"Random Wait";
        }

        public static string ek()
        {
            // ek and eL both state 1 to 100, and el carries the chosen number into the script
            // line.
            return @"Longest wait in seconds (1 to 100):";
        }

        public static string eL()
        {
            return @"Enter a whole number from 1 to 100.";
        }

        public static string eM()
        {
            return @"Wait Duration";
        }

        public static string eo()
        {
            return @"Speed";
        }

        public static string eT()
        {
            return @"Drive Mode";
        }

        public static string eU()
        {
            return @"Drive";
        }

        public static string ew()
        {
            return @"Apply Drives";
        }

        public static string eX()
        {
            return @"All drives";
        }

        public static string ex()
        {
            return @"No drives";
        }

        public static string eZ()
        {
            return @"Unit";
        }

        public static string Fa()
        {
            return @"Unit 1: side and action";
        }

        public static string FD()
        {
            return @"Unit 2: side and action";
        }

        public static string Fd()
        {
            return @"Unit 3: side and action";
        }

        public static string FE()
        {
            return @"Center unit: action";
        }

        public static string Ff()
        {
            return @"Options";
        }

        public static string FG()
        {
            return @"Loop the script";
        }

        public static string Fg()
        {
            return @"Play once";
        }

        public static string FH()
        {
            return @"Shuffle";
        }

        public static string FJ()
        {
            return @"Sequence Options";
        }

        // Sound length and preview
        public static string Fm()
        {
            // Trailing space so the extension can follow, as in "Sound length: unsupported file
            // type .xyz". FN works the same way.
            return @"Sound length: unsupported file type ";
        }

        public static string FN()
        {
            return @"Unsupported file type: ";
        }

        public static string Fn()
        {
            return @"Preview: the file type ";
        }

        public static string Fo()
        {
            // Fo, then an extension, then FO form one sentence: "The file type .xyz cannot be
            // played." Fn, FV and FY start the same sentence with a prefix of their own.
            return @"The file type ";
        }

        public static string FO()
        {
            return @" cannot be played.";
        }

        public static string FV()
        {
            return @"Pilot 1: the file type ";
        }

        public static string FY()
        {
            return @"Pilot 2: the file type ";
        }

        // Script playback: errors and console log
        public static string FR()
        {
            return @"Unknown pilot for the sound command.";
        }

        public static string Fr()
        {
            return @"Pilot 1 sound: ";
        }

        public static string FS()
        {
            return @"Pilot 2 sound: ";
        }

        public static string Fs()
        {
            return @"Unknown pilot for the play command.";
        }

        public static string FT()
        {
            return @"Playing pilot: ";
        }

        public static string Ft()
        {
            return @"Pilot 1 file: ";
        }

        public static string FU()
        {
            // FU, then a name, then Fu gives "The sound file kick.wav was not found."
            return @"The sound file ";
        }

        public static string Fu()
        {
            return @" was not found.";
        }

        public static string Fv()
        {
            return @"Stopping the sound on pilot 1";
        }

        public static string FW()
        {
            return @"Starting the sound on pilot 1";
        }

        public static string Fw()
        {
            return @"Pilot 1 playback failed: ";
        }

        public static string FX()
        {
            return @"Pilot 2 file: ";
        }

        public static string Fx()
        {
            return @"Pilot 2 file found: ";
        }

        public static string Fy()
        {
            return @"Stopping the sound on pilot 2";
        }

        public static string FZ()
        {
            return @"Starting the sound on pilot 2";
        }

        public static string Fz()
        {
            return @"Pilot 2 playback failed: ";
        }

        public static string fA()
        {
            return @"Unknown pilot for the pause command.";
        }

        public static string fa()
        {
            return @"Pausing pilot: ";
        }

        public static string fB()
        {
            return @"Pilot 1 pause failed: ";
        }

        public static string fb()
        {
            return @"Pilot 2 pause failed: ";
        }

        public static string fC()
        {
            return @"Unknown pilot for the resume command.";
        }

        public static string fc()
        {
            return @"Resuming pilot: ";
        }

        public static string fD()
        {
            return @"Pilot 1 resume failed: ";
        }

        public static string fd()
        {
            return @"Pilot 2 resume failed: ";
        }

        public static string fE()
        {
            return @"Unknown pilot for the stop command.";
        }

        public static string fe()
        {
            return @"Stopping pilot: ";
        }

        public static string fF()
        {
            return @"Pilot 1 stop failed: ";
        }

        public static string ff()
        {
            return @"Pilot 2 stop failed: ";
        }

        public static string vp()
        {
            return @"Running the play command";
        }

        public static string vQ()
        {
            // Trailing space before the rejected text, as in "Invalid seconds value: abc". vq and
            // vR work the same way.
            return @"Invalid seconds value: ";
        }

        public static string vq()
        {
            return @"Invalid minutes value: ";
        }

        public static string vR()
        {
            return @"Invalid hours value: ";
        }

        public static string vr()
        {
            // Format(vr(), 5) gives "Waiting 5 seconds".
            return @"Waiting {0} seconds";
        }

        public static string vS()
        {
            return @"Wait cancelled.";
        }

        public static string vs()
        {
            return @"Wait finished.";
        }

        // Form: icon resource key, name, title and fonts
        public static string ar()
        {
            // "$this.Icon" is the key Windows Forms designer resources use for a form's own icon.
            // It is a lookup key, not display text.
            return @"$this.Icon";
        }

        public static string gu()
        {
            return @"ProHunts";
        }

        public static string CK()
        {
            return @"Hunt Script Editor";
        }

        public static string aN()
        {
            return @"Microsoft Sans Serif";
        }

        public static string GU()
        {
            // A fixed-width font family, which keeps columns of script text aligned.
            return @"Consolas";
        }

        // Control names
        public static string an()
        {
            // From here on the values are control Name identifiers, not captions; the captions
            // come from the later groups. Gd and Gl differ by one letter, as do Ge and Gm, so a
            // swap between them still compiles.
            return @"ProHuntScriptLabel";
        }

        public static string CB()
        {
            return @"menuStrip1";
        }

        public static string Cc()
        {
            return @"fileToolStripMenuItem";
        }

        public static string fJ()
        {
            return @"newToolStripMenuItem";
        }

        public static string fK()
        {
            return @"openToolStripMenuItem";
        }

        public static string fL()
        {
            return @"saveToolStripMenuItem";
        }

        public static string fM()
        {
            return @"saveAsToolStripMenuItem";
        }

        public static string fN()
        {
            return @"exitToolStripMenuItem";
        }

        public static string fO()
        {
            return @"toolStripSeparator2";
        }

        public static string fo()
        {
            return @"treeView1";
        }

        public static string Dt()
        {
            return @"SoundsLabel";
        }

        public static string fp()
        {
            return @"SoundInsertSpecialButton";
        }

        public static string fq()
        {
            return @"WaitButtonInsert";
        }

        public static string fr()
        {
            return @"Pilot1Panel";
        }

        public static string fS()
        {
            return @"Pilot1PlayButtonInsert";
        }

        public static string fT()
        {
            return @"Pilot1StopButtonInsert";
        }

        public static string fU()
        {
            return @"Pilot1Label";
        }

        public static string fV()
        {
            return @"Pilot1CustomButtonInsert";
        }

        public static string fW()
        {
            return @"Pilot1ResumeButtonInsert";
        }

        public static string fX()
        {
            return @"Pilot1PauseButtonInsert";
        }

        public static string fY()
        {
            return @"Pilot2Panel";
        }

        public static string fy()
        {
            return @"Pilot2PlayButtonInsert";
        }

        public static string fZ()
        {
            return @"Pilot2StopButtonInsert";
        }

        public static string fz()
        {
            return @"Pilot2Label";
        }

        public static string Ga()
        {
            return @"Pilot2CustomButtonInsert";
        }

        public static string GB()
        {
            return @"Pilot2ResumeButtonInsert";
        }

        public static string Gb()
        {
            return @"Pilot2PauseButtonInsert";
        }

        public static string GC()
        {
            return @"Pilot2InsertButton";
        }

        public static string Gc()
        {
            return @"Pilot2WaitButtonInsert";
        }

        public static string GD()
        {
            return @"DrivesPanel";
        }

        public static string Gd()
        {
            return @"Pilot2DriveButton";
        }

        public static string Ge()
        {
            return @"Pilot1DriveButton";
        }

        public static string Gf()
        {
            return @"ApplyDrivesButton";
        }

        public static string Gg()
        {
            return @"InsertEnd2Button";
        }

        public static string Gh()
        {
            return @"InsertEnd1Button";
        }

        public static string Gi()
        {
            return @"DrivesLabel";
        }

        public static string Gj()
        {
            return @"SoundInsertButton";
        }

        public static string Gk()
        {
            return @"InsertBegin2Button";
        }

        public static string Gl()
        {
            return @"Pilot2DrivesButton";
        }

        public static string Gm()
        {
            return @"Pilot1DrivesButton";
        }

        public static string Gn()
        {
            return @"InsertBegin1Button";
        }

        public static string Go()
        {
            return @"WaitPanel";
        }

        public static string GP()
        {
            return @"WaitLabel";
        }

        public static string GQ()
        {
            return @"StopUnloopedButton2Insert";
        }

        public static string GR()
        {
            return @"WaitRandomButtonInsert";
        }

        public static string GS()
        {
            return @"WaitDurationButtonInsert";
        }

        public static string GT()
        {
            return @"OperationsButton";
        }

        public static string Gu()
        {
            return @"commandListBox";
        }

        public static string GV()
        {
            return @"SoundDeleteButton";
        }

        public static string GW()
        {
            return @"SequenceLabel";
        }

        public static string GX()
        {
            return @"WaitInterruptButton";
        }

        public static string Gx()
        {
            return @"EndSequenceButton";
        }

        public static string GY()
        {
            return @"SequencePanel";
        }

        public static string Gy()
        {
            return @"ClearAllButton";
        }

        public static string GZ()
        {
            return @"UnitPanel";
        }

        public static string Gz()
        {
            return @"CenterUnitButton";
        }

        public static string ga()
        {
            return @"Pilot2UnitButton";
        }

        public static string gb()
        {
            return @"Pilot3UnitButton";
        }

        public static string gc()
        {
            return @"Pilot1UnitButton";
        }

        public static string gd()
        {
            return @"UnitLabel";
        }

        public static string ge()
        {
            return @"OptionsPanel";
        }

        public static string gF()
        {
            return @"DefinitionButton";
        }

        public static string gG()
        {
            return @"SequenceOptionsButton";
        }

        public static string gH()
        {
            return @"OptionsButton";
        }

        public static string gI()
        {
            return @"OptionsLabel";
        }

        public static string gJ()
        {
            return @"SoundLengthLabel";
        }

        public static string gK()
        {
            return @"ProHuntSoundLengthTextBox";
        }

        public static string gk()
        {
            return @"SoundLengthButton";
        }

        public static string gl()
        {
            return @"PlayButton";
        }

        public static string gM()
        {
            return @"StopSoundButton";
        }

        public static string gm()
        {
            return @"ProHuntSoundPlaybackTextBox";
        }

        public static string gN()
        {
            return @"SoundPlaybackLabel";
        }

        public static string gO()
        {
            return @"WhileUpButton";
        }

        public static string go()
        {
            return @"WhileDownButton";
        }

        public static string gP()
        {
            return @"PilotsPlayButton";
        }

        public static string gQ()
        {
            return @"StopButton";
        }

        public static string gR()
        {
            return @"PilotsRunSequenceTimeButton";
        }

        public static string gS()
        {
            return @"ProHuntTotalRunTimeLabelOutput";
        }

        public static string gs()
        {
            return @"TotalRunTimeLabel";
        }

        public static string gt()
        {
            return @"PilotsPlaybackLabel";
        }

        public static string gU()
        {
            return @"ProHuntPILOTsTotalPlaybackBox";
        }

        // Control texts: menu, labels and panels
        public static string CC()
        {
            // Display captions. Some words repeat across methods, such as Wait in Ey, Gp and fR,
            // or Stop in ft and gq, so each caption must be changed in every method that returns
            // it.
            return @"File";
        }

        public static string fj()
        {
            return @"New";
        }

        public static string fk()
        {
            // The trailing "..." follows the menu convention for an item that opens a dialog
            // before acting; fm follows it too.
            return @"Open...";
        }

        public static string fl()
        {
            return @"Save";
        }

        public static string fm()
        {
            return @"Save As...";
        }

        public static string fn()
        {
            return @"Exit";
        }

        public static string fi()
        {
            return @"Hunt Script";
        }

        public static string fP()
        {
            return @"Sounds";
        }

        public static string fu()
        {
            return @"Pilot 1";
        }

        public static string GA()
        {
            return @"Pilot 2";
        }

        public static string GJ()
        {
            return @"Drives";
        }

        public static string Gp()
        {
            return @"Wait";
        }

        public static string Gw()
        {
            return @"Sequence";
        }

        public static string gE()
        {
            return @"Units";
        }

        public static string gi()
        {
            return @"Options";
        }

        public static string gj()
        {
            return @"Sound length:";
        }

        public static string gn()
        {
            return @"Playback:";
        }

        public static string gT()
        {
            return @"Run time:";
        }

        // Control texts: buttons
        public static string fQ()
        {
            return @"Add Sound";
        }

        public static string fR()
        {
            return @"Wait";
        }

        public static string fs()
        {
            return @"Play";
        }

        public static string ft()
        {
            return @"Stop";
        }

        public static string fv()
        {
            return @"Volume";
        }

        public static string fw()
        {
            return @"Resume";
        }

        public static string fx()
        {
            return @"Pause";
        }

        public static string GN()
        {
            return @"Mode 1";
        }

        public static string GM()
        {
            return @"Mode 2";
        }

        public static string GO()
        {
            return @"Begin 1";
        }

        public static string GL()
        {
            return @"Begin 2";
        }

        public static string GI()
        {
            return @"End 1";
        }

        public static string GH()
        {
            return @"End 2";
        }

        public static string GF()
        {
            return @"Drive 1";
        }

        public static string GE()
        {
            return @"Drive 2";
        }

        public static string GK()
        {
            return @"Sound";
        }

        public static string GG()
        {
            return @"Apply";
        }

        public static string Gq()
        {
            return @"Stop 2";
        }

        public static string Gr()
        {
            return @"Random";
        }

        public static string Gs()
        {
            return @"Timed";
        }

        public static string Gt()
        {
            return @"Speed";
        }

        public static string gD()
        {
            return @"Unit 1";
        }

        public static string gB()
        {
            return @"Unit 2";
        }

        public static string gC()
        {
            return @"Unit 3";
        }

        public static string gA()
        {
            return @"Center";
        }

        public static string gh()
        {
            return @"Playback";
        }

        public static string gg()
        {
            return @"Seq.";
        }

        public static string gf()
        {
            return @"Define";
        }

        public static string gL()
        {
            return @"Sound Length";
        }

        public static string dy()
        {
            return @"Move Up";
        }

        public static string dz()
        {
            return @"Move Down";
        }

        public static string Gv()
        {
            return @"Delete Line";
        }

        public static string EC()
        {
            return @"Clear All";
        }

        public static string gp()
        {
            return @"Run Script";
        }

        public static string gq()
        {
            return @"Stop";
        }

        public static string gr()
        {
            return @"Total Time";
        }
    }
}
