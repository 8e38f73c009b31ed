/*
 * Runs as a one-shot command-line helper: the form loads, reads a mode word from the command line,
 * runs one step of a Hangman, Scramble or arithmetic game or toggles sound, and then exits before
 * the window is ever shown. Each step takes its input from the arguments or the clipboard and
 * writes its reply to the clipboard, so the clipboard is the whole user interface. Game state
 * lives in user-scoped application settings and is saved after each step, so the next launch
 * continues where the last one stopped. Sounds play synchronously, so they finish before the
 * process exits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Grid_BV_HelperProgram
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Command-line arguments as a list: index 0 is the program path, index 1 the mode and
        /// index 2 the optional move, which Run_Math, Run_Scramble and Run_Hangman read.
        /// </summary>
        List<string> args;
        /// <summary>
        /// One player shared by all sounds; each caller sets Stream to a resource just before
        /// playing it.
        /// </summary>
        System.Media.SoundPlayer player = new System.Media.SoundPlayer();
        public Form1()
        {
            InitializeComponent();
            

        }
        /// <summary>
        /// All work happens here on load, then Environment.Exit ends the process, so the form never
        /// stays open. With no mode argument, or an unknown one, nothing changes and the program
        /// just exits.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            args = Environment.GetCommandLineArgs().ToList();

            if (args.Count > 1)
            {
                // The mode is chosen by exact, case-sensitive string match.
                string servicetype = args[1];
                if(servicetype == "Hangman")
                {
                    Run_Hangman();
                }
                else if(servicetype == "Scramble")
                {
                    Run_Scramble();
                }
                else if(servicetype == "Math")
                {
                    Run_Math();
                }
                else if(servicetype == "Sound")
                {
                    // Flips the stored sound state between the two strings that the game methods
                    // test, and puts the new state on the clipboard as feedback.
                    if (Properties.Settings.Default.Sound == "Sound On")
                    {
                        Clipboard.SetText("Sound Off");
                        Properties.Settings.Default.Sound = "Sound Off";
                        Properties.Settings.Default.Save();
                    }
                    else
                    {
                        Clipboard.SetText("Sound On");
                        Properties.Settings.Default.Sound = "Sound On";
                        Properties.Settings.Default.Save();
                    }
                }
            }
            // Exit runs only after any PlaySync call has returned, so a sound is heard in full
            // before the process ends.
            Environment.Exit(0);
        }

        /// <summary>
        /// Handles three kinds of call. "2" grades the answer on the clipboard. "Single" or
        /// "Double" sets the level without making a problem. Any other argument becomes the
        /// operator and a new problem is made. With no argument, a problem is made with the stored
        /// operator and level.
        /// </summary>
        void Run_Math()
        {
            if (args.Count > 2)
            {

                if (args[2] == "2")
                {
                    // The clipboard is expected to hold the problem text with the player's answer
                    // typed after it, for example "7+2= 9"; the text after '=' is trimmed and
                    // parsed, giving 9.
                    string answerText = Clipboard.GetText();
                    int equalsIndex = answerText.IndexOf("=");
                    if(equalsIndex == -1)
                    {
                        Clipboard.SetText("Error - Missing Equals Sign, Please Try Again");
                        return;
                    }
                    // The else below pairs with the answer comparison, so if the text after '=' is
                    // not a whole number, neither branch runs and the clipboard keeps the player's
                    // text.
                    if(int.TryParse(answerText.Substring(equalsIndex+1).Trim(),out int answerGuess))
                    if(answerGuess == Properties.Settings.Default.Math_curAnswer)
                    {
                        Clipboard.SetText("Great Job");
                        player.Stream = Properties.Resources.mixkit_toy_drums_and_bell_ding_560;
                        if (Properties.Settings.Default.Sound == "Sound On")
                        {
                            player.PlaySync();
                        }
                    }
                    else
                    {
                        Clipboard.SetText("Sorry, The Correct Answer Was: " + Properties.Settings.Default.Math_curAnswer);
                        player.Stream = Properties.Resources.mixkit_negative_answer_lose_2032;
                        if (Properties.Settings.Default.Sound == "Sound On")
                        {
                            player.PlaySync();
                        }
                    }
                }
                else if (args[2] == "Single")
                {
                    Properties.Settings.Default.Math_Level = "Single";
                    Properties.Settings.Default.Save();

                }
                else if (args[2] == "Double")
                {
                    Properties.Settings.Default.Math_Level = "Double";
                    Properties.Settings.Default.Save();

                }
                else
                {
                    // Any argument other than the known words is stored as the operator, including
                    // ones GetAnswer has no case for; it is saved with the rest at the end of this
                    // branch.
                    Properties.Settings.Default.Math_Rule = args[2];

                    Random rand = new Random();

                    int num1;
                    int num2;

                    // Single gives operands 0 to 9. Any other level gives 0 to 99. A divisor starts at 1.
                    if (Properties.Settings.Default.Math_Level == "Single")
                    {
                        num1 = rand.Next(0, 10);
                        num2 = rand.Next(Properties.Settings.Default.Math_Rule == "%" ? 1 : 0, 10);

                    }
                    else
                    {
                        num1 = rand.Next(0, 100);
                        num2 = rand.Next(Properties.Settings.Default.Math_Rule == "%" ? 1 : 0, 100);
                        // Outside Single level, a product's second operand is redrawn from 0 to 9,
                        // so the answer is at most 99 × 9 = 891.
                        if (Properties.Settings.Default.Math_Rule == "*")
                        {
                            num2 = rand.Next(0, 10);

                        }
                    }

                    string problem;
                    // Subtraction swaps the operands when the first is smaller, so the answer is
                    // never negative: drawing 3 and 8 gives "8-3= " with answer 5.
                    if(Properties.Settings.Default.Math_Rule == "-" && (num1 < num2))
                    {
                        problem = num2 + "-" + num1 + "= ";
                        Properties.Settings.Default.Math_curAnswer = (num2 - num1);
                    }
                    else
                    {
                        
                        // The problem ends in "= " so the player can type the answer after it and
                        // send it back with the argument "2".
                        problem = num1 + Properties.Settings.Default.Math_Rule + num2 + "= ";
                        Properties.Settings.Default.Math_curAnswer = GetAnswer(num1, num2);
                    }
                    

                    Clipboard.SetText(problem);

                    // Only Math_curAnswer is read back when grading; the problem text is stored
                    // alongside it.
                    Properties.Settings.Default.Math_curProblem = problem;
                    Properties.Settings.Default.Save();
                }
            }
            else
            {
                // Same generation as the branch above, using the operator and level already stored
                // in settings.
                Random rand = new Random();

                int num1;
                int num2;

                if (Properties.Settings.Default.Math_Level == "Single")
                {
                    num1 = rand.Next(0, 10);
                    num2 = rand.Next(Properties.Settings.Default.Math_Rule == "%" ? 1 : 0, 10);

                }
                else
                {
                    num1 = rand.Next(0, 100);
                    num2 = rand.Next(Properties.Settings.Default.Math_Rule == "%" ? 1 : 0, 100);
                    if(Properties.Settings.Default.Math_Rule == "*")
                    {
                        num2 = rand.Next(0, 10);
                    }
                }

                string problem;
                if((Properties.Settings.Default.Math_Rule == "-") && (num1 < num2))
                {
                    problem = num2 + "-" + num1 + "= ";
                    Properties.Settings.Default.Math_curAnswer = (num2 - num1);
                }
                else
                {
                    problem = num1 + Properties.Settings.Default.Math_Rule + num2 + "= ";
                    Properties.Settings.Default.Math_curAnswer = GetAnswer(num1, num2);
                }

                Properties.Settings.Default.Math_curProblem = problem;
                Properties.Settings.Default.Save();


                Clipboard.SetText(problem);
            }
           



        }
        /// <summary>
        /// Computes the answer from the stored Math_Rule rather than a parameter, so the rule must
        /// be set before this is called. "%" is integer division with the remainder dropped: 7 and
        /// 2 give 3. Its divisor is never 0 because the callers draw it from 1 upward. An operator
        /// with no case gives 0.
        /// </summary>
        int GetAnswer(int num1, int num2)
        {
            switch (Properties.Settings.Default.Math_Rule)
            {
                case "+":
                    return num1 + num2;
                case "-":
                    return num1 - num2;
                case "*":
                    return num1 * num2;
                case "%":
                    return num1 / num2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Each call with a letter checks it against the next letter of the word not yet guessed,
        /// so the word must be rebuilt in order; a call without a letter starts a new game. State
        /// is the word, its scrambled form, the correct prefix so far and the wrong count.
        /// </summary>
        void Run_Scramble()
        {
            if(args.Count > 2)
            {
                // "CYSANEX" is the value stored when no game is running and is also the setting's
                // default, so a guess at that point exits and leaves the clipboard unchanged.
                if(Properties.Settings.Default.Scramble_curWord == "CYSANEX")
                {
                    Environment.Exit(0);
                }

                // Only the first character of the trimmed argument counts, and it is compared by
                // exact character with the upper-cased stored word.
                char guess = args[2].Trim()[0];


                // The prefix length is the index of the letter expected next: with word "CAT" and
                // prefix "CA", the index is 2 and only 'T' is accepted.
                int nextIndex = Properties.Settings.Default.Scramble_lettersGuessed.Length;

                char nextLetter = Properties.Settings.Default.Scramble_curWord[nextIndex];

                if(guess == nextLetter)
                {
                    Properties.Settings.Default.Scramble_lettersGuessed += nextLetter;
                    // When the prefix equals the whole word, the game is won and the marker value
                    // is stored so later guesses do nothing.
                    if (Properties.Settings.Default.Scramble_lettersGuessed == Properties.Settings.Default.Scramble_curWord)
                    {
                        Clipboard.SetText(Properties.Settings.Default.Scramble_curWord + Environment.NewLine + "YOU WON!!");
                        Properties.Settings.Default.Scramble_curWord = "CYSANEX";
                        Properties.Settings.Default.Save();

                        player.Stream = Properties.Resources.mixkit_medieval_show_fanfare_announcement_226;
                        if (Properties.Settings.Default.Sound == "Sound On")
                        {
                            player.PlaySync();
                        }


                    }
                    else
                    {
                        Clipboard.SetText(Properties.Settings.Default.Scramble_wordScrambled + Environment.NewLine + Environment.NewLine + Properties.Settings.Default.Scramble_lettersGuessed + "\tGuesses Left: " + (7 - Properties.Settings.Default.Scramble_amountWrong));
                    }

                }
                else
                {
                    // Seven wrong letters end the game; the reply shows 7 minus the count, so
                    // after 2 misses it reads 5.
                    Properties.Settings.Default.Scramble_amountWrong += 1;
                    if(Properties.Settings.Default.Scramble_amountWrong == 7)
                    {
                        Clipboard.SetText("Game Over, Your word was: " + Properties.Settings.Default.Scramble_curWord);
                        Properties.Settings.Default.Scramble_curWord = "CYSANEX";
                        player.Stream = Properties.Resources.mixkit_negative_answer_lose_2032;
                        if (Properties.Settings.Default.Sound == "Sound On")
                        {
                            player.PlaySync();
                        }

                    }
                    else
                    {
                        Clipboard.SetText(Properties.Settings.Default.Scramble_wordScrambled + Environment.NewLine + Environment.NewLine + Properties.Settings.Default.Scramble_lettersGuessed + "\tGuesses Left: " + (7 - Properties.Settings.Default.Scramble_amountWrong));
                        player.Stream = Properties.Resources.Computer_Error_Alert_SoundBible_com_783113881;
                        if (Properties.Settings.Default.Sound == "Sound On")
                        {
                            player.PlaySync();
                        }
                    }
                }
                // Saves the prefix, the wrong count and any marker value set above in one call.
                Properties.Settings.Default.Save();


            }
            else
            {

                List<string> words;

                // On first run, the list is built from the embedded resource and written next to
                // the program. The resource is split on both carriage-return and line-feed
                // characters, and the empty pieces between them are dropped along with blank lines
                // and duplicates. Later runs read that file, so editing it changes the word pool.
                if(!File.Exists(Path.Combine(Application.StartupPath,@"WordList_BV.txt")))
                {
                    words = Properties.Resources._common_words.Split(Environment.NewLine.ToCharArray()).Where(s => !string.IsNullOrWhiteSpace(s)).Distinct().ToList();
                    File.WriteAllLines(Path.Combine(Application.StartupPath, @"WordList_BV.txt"), words);
                }
                else
                {
                    words = File.ReadAllLines(Path.Combine(Application.StartupPath, @"WordList_BV.txt")).Distinct().ToList();
                }

                Random rand = new Random();
                // Next with one argument returns 0 to Count - 1, a valid index into the list.
                int wordIndex = rand.Next(words.Count);

                string word = words[wordIndex];

                char[] array = word.ToArray();
                // Each position is swapped with a random position anywhere in the array, so the
                // letters move but the same letters remain.
                for (int i = 0; i < array.Length; i++)
                {
                    int randomIndex = rand.Next(0, array.Length);

                    
                    var temp = array[randomIndex];
                    array[randomIndex] = array[i];
                    array[i] = temp;
                }
                // The scramble is made from the word as read, while the stored answer is trimmed
                // and upper-cased.
                var scramble = new string(array);

                Properties.Settings.Default.Scramble_amountWrong = 0;
                Properties.Settings.Default.Scramble_curWord = word.Trim().ToUpper();
                Properties.Settings.Default.Scramble_wordScrambled = scramble;
                Properties.Settings.Default.Scramble_lettersGuessed = "";


                // The reply shows the scramble, a blank line, the empty prefix and 7 guesses left.
                Clipboard.SetText(scramble + Environment.NewLine + Environment.NewLine + Properties.Settings.Default.Scramble_lettersGuessed + "\tGuesses Left: " + (7 - Properties.Settings.Default.Scramble_amountWrong));

                Properties.Settings.Default.Save();
            }
            
        }

        /// <summary>
        /// A call with a letter reveals every place it occurs or counts a miss; without one, a new
        /// word is picked. The board is stored as a string of "_ " pairs that fills in as letters
        /// are found, and it is rebuilt from the old board on each hit.
        /// </summary>
        void Run_Hangman()
        {
            if(args.Count > 2)
            {
                // No game is running, so the guess is ignored and the process exits.
                if(Properties.Settings.Default.Hangman_curWord == "CYSANEX")
                {
                    Environment.Exit(0);
                }

                

                char guess = args[2].Trim()[0];

                

                // The stored word is upper-case, and the match is by exact character.
                if (Properties.Settings.Default.Hangman_curWord.Contains(guess))
                {
                    string lettersGuessed = Properties.Settings.Default.Hangman_lettersGuessed;
                    string newLettersGuessed = "";


                    // Every index holding the guessed letter is collected so repeated letters are
                    // all revealed at once: for "LEVEL" and 'E', the indexes are 1 and 3.
                    List<int> guessIndexes = new List<int>();

                    for(int i = 0; i < Properties.Settings.Default.Hangman_curWord.Length; i++)
                    {
                        if (Properties.Settings.Default.Hangman_curWord[i] == guess)
                            guessIndexes.Add(i);
                    }


                    // Counts only non-space characters, so letterIndex is the slot's index in the word.
                    // For example, with "_ _ _ " and guess 'A' at index 1, the result is "_
                    // A _ ".
                    int letterIndex = 0;
                    foreach(char c in lettersGuessed)
                    {
                        if(c != '_' && c != ' ')
                        {
                            // A letter already revealed is copied with a trailing space, keeping
                            // two characters per slot.
                            newLettersGuessed += c;
                            newLettersGuessed += " ";
                        }
                        else if(c == '_')
                        {
                            if (guessIndexes.Contains(letterIndex))
                            {
                                newLettersGuessed += guess;
                                newLettersGuessed += " ";
                            }
                            else
                            {
                                newLettersGuessed += "_ ";
                            }
                        }
                        if(c != ' ')
                        {
                            letterIndex++;
                        }
                    }

                    // The updated board is copied and saved first; on a win, the next block
                    // replaces the clipboard text.
                    Clipboard.SetText(newLettersGuessed + Environment.NewLine + "Guesses Left: " + (7 - Properties.Settings.Default.Hangman_amountWrong));
                    Properties.Settings.Default.Hangman_lettersGuessed = newLettersGuessed;
                    Properties.Settings.Default.Save();

                    // No underscore left means every slot is filled and the game is won.
                    if (!newLettersGuessed.Contains('_'))
                    {
                        Clipboard.SetText(newLettersGuessed + Environment.NewLine + "YOU WON!!");
                        Properties.Settings.Default.Hangman_curWord = "CYSANEX";
                        Properties.Settings.Default.Save();

                        player.Stream = Properties.Resources.mixkit_medieval_show_fanfare_announcement_226;
                        if (Properties.Settings.Default.Sound == "Sound On")
                        {
                            player.PlaySync();
                        }

                    }

                }
                else
                {
                    // The miss is saved at once; on the seventh, the word is shown and the marker
                    // value stops further guesses.
                    Properties.Settings.Default.Hangman_amountWrong += 1;
                    Properties.Settings.Default.Save();
                    if ( Properties.Settings.Default.Hangman_amountWrong == 7)
                    {
                        Clipboard.SetText("Game Over, Your word was: " + Properties.Settings.Default.Hangman_curWord);
                        Properties.Settings.Default.Hangman_curWord = "CYSANEX";
                        Properties.Settings.Default.Save();

                        player.Stream = Properties.Resources.mixkit_negative_answer_lose_2032;
                        if (Properties.Settings.Default.Sound == "Sound On")
                        {
                            player.PlaySync();
                        }
                    }
                    else
                    {
                        // The board does not change on a miss, so the stored one is shown with the
                        // remaining count.
                        Clipboard.SetText(Properties.Settings.Default.Hangman_lettersGuessed + Environment.NewLine + "Guesses Left: " + (7 - Properties.Settings.Default.Hangman_amountWrong));

                        player.Stream = Properties.Resources.Computer_Error_Alert_SoundBible_com_783113881;
                        if (Properties.Settings.Default.Sound == "Sound On")
                        {
                            player.PlaySync();
                        }
                    }
                }



            }
            else
            {
                List<string> words;

                if (!File.Exists(Path.Combine(Application.StartupPath, @"WordList_BV.txt")))
                {
                    words = Properties.Resources._common_words.Split(Environment.NewLine.ToCharArray()).Where(s => !string.IsNullOrWhiteSpace(s)).Distinct().ToList();
                    File.WriteAllLines(Path.Combine(Application.StartupPath, @"WordList_BV.txt"), words);
                }
                else
                {
                    words = File.ReadAllLines(Path.Combine(Application.StartupPath, @"WordList_BV.txt")).Distinct().ToList();
                }
                Random rand = new Random();
                int wordIndex = rand.Next(words.Count);

                string word = words[wordIndex];

                string output = "";
                // One "_ " pair per character, so a four-letter word gives "_ _ _ _ ".
                foreach(char c in word)
                {
                    output+= "_ ";
                }

                Clipboard.SetText(output+Environment.NewLine + "Guesses Left: 7");

                // Resets the miss count and stores the upper-cased word and the empty board; this
                // replaces any marker value, so guesses are accepted again.
                Properties.Settings.Default.Hangman_amountWrong = 0;
                Properties.Settings.Default.Hangman_curWord = word.Trim().ToUpper();
                Properties.Settings.Default.Hangman_lettersGuessed = output;
                Properties.Settings.Default.Save();
            }
        }
    }
}
