/*
 * Models a run profile as an ordered list of run entries plus channel setups and auto-gain
 * settings. Acquisition setup keys live inside melt entries and inside the cycling steps of
 * cycling entries; AllAcquisitionSetupKeys flattens them, and the naming and counting methods read
 * keys through it. FillShortAcquisitionNames sets three Needed flags on each key, and
 * LocalizedString then reads those flags to assemble a localized short name, so the fill must run
 * before names are built. A lookup finds a key by channel, entry index and position, and a
 * self-validation rule requires at least one entry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ident.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources;

namespace Ident.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    [HasSelfValidation]
    public class RunProfile : ObjectModelBase
    {
        /// <summary>
        /// Both lists start empty, so key enumeration works at once, but
        /// AtLeastOneRunProfileEntryMustExist reports an error until an entry is added.
        /// </summary>
        public RunProfile()
        {
            this.runProfileEntries = new RalsatraObservableList<RunProfileEntry>();
            this.channelSetups = new RalsatraObservableList<ChannelSetup>();
        }

        #region private variables

        /// <summary>
        /// Ordered entries of any RunProfileEntry subtype; only melt and cycling entries contribute
        /// acquisition setup keys.
        /// </summary>
        private IRalsatraObservableList<RunProfileEntry> runProfileEntries;

        private IRalsatraObservableList<ChannelSetup> channelSetups;

        private int autoGainTemperature;
        private bool autoGainBefore;
        private bool setAutoGainTemperature;
        private bool isAutoGainForAllTubesOfAssay;

        #endregion private variables

        public virtual IRalsatraObservableList<RunProfileEntry> RunProfileEntries
        {
            get
            {
                return this.runProfileEntries;
            }

            // No equality check here, so even reassigning the same list raises PropertyChanged;
            // the ChannelSetups setter behaves the same way.
            protected set
            {
                this.runProfileEntries = value;
                this.OnPropertyChanged("RunProfileEntries");
            }
        }

        public virtual IRalsatraObservableList<ChannelSetup> ChannelSetups
        {
            get
            {
                return this.channelSetups;
            }

            protected set
            {
                this.channelSetups = value;
                this.OnPropertyChanged("ChannelSetups");
            }
        }

        /// <summary>
        /// AutoGainTemperature must lie between 25 and 95 inclusive; without a message resource the
        /// validation block's default text is used.
        /// </summary>
        [RangeValidator(25, RangeBoundaryType.Inclusive, 95, RangeBoundaryType.Inclusive)]
        public virtual int AutoGainTemperature
        {
            get
            {
                return this.autoGainTemperature;
            }

            set
            {
                if (this.autoGainTemperature != value)
                {
                    this.autoGainTemperature = value;
                    this.OnPropertyChanged("AutoGainTemperature");
                }
            }
        }

        public virtual bool AutoGainBefore
        {
            get
            {
                return this.autoGainBefore;
            }

            set
            {
                if (this.autoGainBefore != value)
                {
                    this.autoGainBefore = value;
                    this.OnPropertyChanged("AutoGainBefore");
                }
            }
        }

        /// <summary>
        /// Flag shows if auto gain should run at Autogain temperature.
        /// </summary>
        public virtual bool SetAutoGainTemperature
        {
            get
            {
                return this.setAutoGainTemperature;
            }

            set
            {
                if (this.setAutoGainTemperature != value)
                {
                    this.setAutoGainTemperature = value;
                    this.OnPropertyChanged("SetAutoGainTemperature");
                }
            }
        }

        public virtual bool IsAutoGainForAllTubesOfAssay
        {
            get
            {
                return this.isAutoGainForAllTubesOfAssay;
            }

            set
            {
                if (this.isAutoGainForAllTubesOfAssay != value)
                {
                    this.isAutoGainForAllTubesOfAssay = value;
                    this.OnPropertyChanged("IsAutoGainForAllTubesOfAssay");
                }
            }
        }

        /// <summary>
        /// Lazily yields keys in entry order: melt entries give their own list, cycling entries
        /// give each step's list in step order, and other entry types give nothing. Being an
        /// iterator, it re-reads the current lists each time it is enumerated, which
        /// FillShortAcquisitionNames and the entry counters rely on.
        /// </summary>
        public IEnumerable<AcquisitionSetupKey> AllAcquisitionSetupKeys()
        {
            foreach (RunProfileEntry runProfileEntry in this.RunProfileEntries)
            {
                MeltRunProfileEntry entry = runProfileEntry as MeltRunProfileEntry;
                if (entry != null)
                {
                    foreach (AcquisitionSetupKey acquisitionSetupKey in entry.AcquisitionSetupKeys)
                    {
                        yield return acquisitionSetupKey;
                    }
                }
                else
                {
                    CyclingRunProfileEntry cyclingEntry = runProfileEntry as CyclingRunProfileEntry;
                    if (cyclingEntry != null)
                    {
                        foreach (CyclingStep step in cyclingEntry.CyclingSteps)
                        {
                            foreach (AcquisitionSetupKey acquisitionSetupKey in step.AcquisitionSetupKeys)
                            {
                                yield return acquisitionSetupKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first key whose channel name matches case-insensitively, whose
        /// RunProfileEntryIndex equals runEntryNumber, and whose position fits acquisitionIndex;
        /// returns null if none does. A null channelName or key channel name makes ToUpper throw.
        /// </summary>
        public AcquisitionSetupKey AcquisitionSetupKeyByChannelNameAndIndex(string channelName, int acquisitionIndex, int runEntryNumber)
        {
            foreach (RunProfileEntry runProfileEntry in RunProfileEntries)
            {
                CyclingRunProfileEntry cyclingEntry = runProfileEntry as CyclingRunProfileEntry;
                MeltRunProfileEntry meltEntry = runProfileEntry as MeltRunProfileEntry;
                if (cyclingEntry != null)
                {
                    // The counter restarts for each cycling entry and counts every key with the
                    // requested entry index, whatever its channel, so acquisitionIndex is a
                    // 1-based position across all steps of that entry. Example: keys FAM, HEX,
                    // then FAM; asking FAM with index 3 returns the third key, while index 2 hits
                    // HEX and finds nothing in this entry.
                    int stepIndex = 0;
                    foreach (CyclingStep step in cyclingEntry.CyclingSteps)
                    {
                        foreach (AcquisitionSetupKey acquisitionSetupKey in step.AcquisitionSetupKeys.Where(a => a.RunProfileEntryIndex == runEntryNumber))
                        {
                            stepIndex++;
                            if (acquisitionSetupKey.ChannelSetupName.ToUpper(System.Globalization.CultureInfo.InvariantCulture) == channelName.ToUpper(System.Globalization.CultureInfo.InvariantCulture) &&
                                acquisitionSetupKey.RunProfileEntryType == RunProfileEntryType.Cycling &&
                                stepIndex == acquisitionIndex)
                            {
                                return acquisitionSetupKey;
                            }
                        }                        
                    }
                }
                else if (meltEntry != null && acquisitionIndex == -1)
                {
                    // Melt keys are matched only when acquisitionIndex is -1, so any other index
                    // never returns a melt key; the first matching key wins.
                    foreach (AcquisitionSetupKey acquisitionSetupKey in meltEntry.AcquisitionSetupKeys.Where(a => a.RunProfileEntryIndex == runEntryNumber))
                    {
                        if (acquisitionSetupKey.ChannelSetupName.ToUpper(System.Globalization.CultureInfo.InvariantCulture) == channelName.ToUpper(System.Globalization.CultureInfo.InvariantCulture) && acquisitionSetupKey.RunProfileEntryType == RunProfileEntryType.Melt)
                        {
                            return acquisitionSetupKey;
                        } 
                    }
                }
            }
            // Reached when no entry yields a match, including when the profile has no entries.
            return null;
        }

        /// <summary>
        /// Fills the short acquisition names to all AcquisitionSetupKeys.
        /// </summary>
        public void FillShortAcquisitionNames()
        {
            // step numbering affects the neigbours
            foreach (AcquisitionSetupKey key in AllAcquisitionSetupKeys())
            {
                // All three flags start true for each key; the branches below only clear them, so
                // whatever is not cleared stays in the short name.
                key.RunProfileEntryIndexNeeded = true;
                key.RunProfileEntryTypeNeeded = true;
                key.CyclingStepNumberNeeded = true;
                // Deferred query: each Count re-enumerates every key of the profile, and channel
                // names are compared case-sensitively here, unlike the case-insensitive lookup
                // above.
                var equalChannelAcquisitionKeys = from acquisitionSetupKey in AllAcquisitionSetupKeys() where acquisitionSetupKey.ChannelSetupName == key.ChannelSetupName select acquisitionSetupKey;
                // The key's channel occurs in exactly one acquisition of the whole profile.
                if (equalChannelAcquisitionKeys.Count() == 1)
                {
                    // Fall 1: Wenn der bezüglich der Messung eindeutige Akquisitionsschritt zudem der einzige Akquisitionsschritt dieser Messung ist,
                    // dann wird allein der Kanalname als Schrittbezeichnung angegeben.
                    if (this.NoOfMeltRunProfileEntries() + this.NoOfCyclingRunProfileEntries() == 1)
                    {
                        // The entry counters count distinct entry indices among keys, so entries
                        // without keys do not count toward this total of one.
                        key.RunProfileEntryIndexNeeded = false;
                        key.RunProfileEntryTypeNeeded = false;
                        key.CyclingStepNumberNeeded = false;
                    }
                    // Fall 2: Wenn der bezüglich der Messung eindeutige Akquisitionsschritt NICHT der einzige Akquisitionsschritt dieser Messung ist,
                    // dann werden Kanalname, Schritttyp und ggf. Index angegeben.
                    else
                    {
                        // Fall 3.1: Ist die Melt-Entry bzw. die MS eindeutig und als eindeutiger Messtyp vertreten, ist es ggf. hinreichend,
                        // den Kanalnamen anzugeben.
                        if ((this.NoOfMeltRunProfileEntries() == 1 && key.RunProfileEntryType == RunProfileEntryType.Melt) || (this.NoOfCyclingRunProfileEntries() == 1 && key.RunProfileEntryType == RunProfileEntryType.Cycling))
                        {
                            // Only one entry of this key's type has keys, so the type name alone
                            // identifies it and the entry index is dropped.
                            key.RunProfileEntryIndexNeeded = false;
                            key.CyclingStepNumberNeeded = false;
                        }
                        else
                        {
                            // Several entries of this type have keys, so type and entry index are
                            // both kept.
                            key.CyclingStepNumberNeeded = false;
                        }
                    }
                }
                else if (equalChannelAcquisitionKeys.Count(equalRunProfileEntryAcquisitionKeys => equalRunProfileEntryAcquisitionKeys.RunProfileEntryType == key.RunProfileEntryType) == 1)
                {
                    // Reached when the channel repeats but only once for this entry type, e.g. one
                    // cycling FAM key and one melt FAM key; the same type-count rule then decides
                    // whether the index is shown.
                    if ((this.NoOfMeltRunProfileEntries() == 1 && key.RunProfileEntryType == RunProfileEntryType.Melt) || (this.NoOfCyclingRunProfileEntries() == 1 && key.RunProfileEntryType == RunProfileEntryType.Cycling))
                    {
                        key.RunProfileEntryIndexNeeded = false;
                        key.CyclingStepNumberNeeded = false;
                    }
                    else
                    {
                        key.CyclingStepNumberNeeded = false;
                    }
                }
                else
                {
                    // Here the channel repeats within the same entry type, so cycling keys may
                    // need the step number to tell them apart.
                    if (key.RunProfileEntryType == RunProfileEntryType.Cycling)
                    {
                        // Example: one cycling entry with FAM in steps 1 and 2 plus one melt entry
                        // with FAM. Each cycling key falls here, loses type and index and keeps
                        // only the step number, while the melt key took the branch above and shows
                        // its type name.
                        if (this.NoOfCyclingRunProfileEntries() == 1)
                        {
                            key.RunProfileEntryIndexNeeded = false;
                            key.RunProfileEntryTypeNeeded = false;
                        }
                        else if (equalChannelAcquisitionKeys.Count(equalRunProfileEntryAcquisitions => equalRunProfileEntryAcquisitions.RunProfileEntryIndex == key.RunProfileEntryIndex) == 1)
                        {
                            // Several cycling entries exist, but this channel occurs once in this
                            // key's entry, so type and index suffice without the step number.
                            key.CyclingStepNumberNeeded = false;
                        }
                    }

                    // Melt keys never show a step number; the index is kept only when more than
                    // one melt entry has keys.
                    if (key.RunProfileEntryType == RunProfileEntryType.Melt)
                    {
                        if (this.NoOfMeltRunProfileEntries() == 1)
                        {
                            key.RunProfileEntryIndexNeeded = false;
                            key.CyclingStepNumberNeeded = false;
                        }
                        else
                        {
                            key.CyclingStepNumberNeeded = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dynamically creates shortAcquisitionIDName
        /// <remarks>For localization, resource tags "AcquisitionShortName_Step, AcquisitionShortName_Cycling, AcquisitionShortName_Cycling_With_Index, AcquisitionShortName_Melt, AcquisitionShortName_Melt_With_Index, AcquisitionShortName_Wrapper" are used.</remarks>
        /// </summary>
        /// <param name="key"> Dynamic created key</param>
        /// <returns>message to be returned</returns>
        public static RalsatraMessageBase LocalizedString(AcquisitionSetupKey key)
        {
            // Reads the three Needed flags as set by FillShortAcquisitionNames; they are not
            // recomputed here, so calling this first uses whatever values the key already holds.
            MessageKey shortAcquisitionNameStepKey = Messages.MessageKeys.AcquisitionShortName_Step;

            // cycling step number
            RalsatraMessageBase stepNumberInfo = new EmptyRalsatraMessage();

            // An empty message stands in for each omitted part, so the wrapper always receives the
            // same three arguments.
            if (key.CyclingStepNumberNeeded)
            {
                stepNumberInfo = new RalsatraMessage(shortAcquisitionNameStepKey, key.CyclingStepNumber);
            }

            // assay step type name + run profile entry index
            RalsatraMessageBase stepTypeNameAndRunProfileEntryIndexInfo = new EmptyRalsatraMessage();

            // When the type is not needed the entry index is omitted too, regardless of
            // RunProfileEntryIndexNeeded.
            if (key.RunProfileEntryTypeNeeded)
            {
                if (key.RunProfileEntryType == RunProfileEntryType.Cycling)
                {
                    if (!key.RunProfileEntryIndexNeeded)
                    {
                        stepTypeNameAndRunProfileEntryIndexInfo = new RalsatraMessage(Messages.MessageKeys.AcquisitionShortName_Cycling);
                    }
                    else
                    {
                        stepTypeNameAndRunProfileEntryIndexInfo = new RalsatraMessage(Messages.MessageKeys.AcquisitionShortName_Cycling_With_Index, key.RunProfileEntryIndex);
                    }
                }
                else
                {
                    // Any type other than Cycling is rendered with the melt resource keys.
                    if (!key.RunProfileEntryIndexNeeded)
                    {
                        stepTypeNameAndRunProfileEntryIndexInfo = new RalsatraMessage(Messages.MessageKeys.AcquisitionShortName_Melt);
                    }
                    else
                    {
                        stepTypeNameAndRunProfileEntryIndexInfo = new RalsatraMessage(Messages.MessageKeys.AcquisitionShortName_Melt_With_Index, key.RunProfileEntryIndex);
                    }
                }
            }

            // The wrapper resource combines channel name, type-and-index part and step part; their
            // layout comes from the localized resource text.
            return new RalsatraMessage(Messages.MessageKeys.AcquisitionShortName_Wrapper, key.ChannelSetupName, stepTypeNameAndRunProfileEntryIndexInfo, stepNumberInfo);
        }

        /// <summary>
        /// Counts distinct RunProfileEntryIndex values among cycling keys, so a cycling entry with
        /// no keys is not counted; the list Contains check is linear per key.
        /// </summary>
        private int NoOfCyclingRunProfileEntries()
        {
            IList<int> indices = new List<int>();
            foreach (AcquisitionSetupKey key in AllAcquisitionSetupKeys())
            {
                if (key.RunProfileEntryType == RunProfileEntryType.Cycling && !indices.Contains(key.RunProfileEntryIndex))
                {
                    indices.Add(key.RunProfileEntryIndex);
                }
            }

            return indices.Count;
        }

        /// <summary>
        /// Same counting as for cycling entries, restricted to melt keys.
        /// </summary>
        private int NoOfMeltRunProfileEntries()
        {
            IList<int> indices = new List<int>();
            foreach (AcquisitionSetupKey key in AllAcquisitionSetupKeys())
            {
                if (key.RunProfileEntryType == RunProfileEntryType.Melt && !indices.Contains(key.RunProfileEntryIndex))
                {
                    indices.Add(key.RunProfileEntryIndex);
                }
            }

            return indices.Count;
        }

        #region Validation

        /// <summary>
        /// Reports against the RunProfileEntries property when the list is empty.
        /// </summary>
        [SelfValidation]
        public void AtLeastOneRunProfileEntryMustExist(ValidationResults results)
        {
            if (this.RunProfileEntries.Count < 1)
            {
                RalsatraMessage errorMessage = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_RunProfile_AtLeastOneRunProfileEntry);
                results.AddResult(new ValidationResult(errorMessage, this, "RunProfileEntries", string.Empty, null));
            }
        }

        #endregion

        /// <summary>
        /// Both helpers cast the inherited clone result back to RunProfile; the second uses
        /// CloneWithoutPersistenceInformation.
        /// </summary>
        public RunProfile DeepClone()
        {
            return (RunProfile)Clone();
        }

        public RunProfile DeepCloneWithoutPersistenceInformation()
        {
            return (RunProfile)CloneWithoutPersistenceInformation();
        }
    }
}
