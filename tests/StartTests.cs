/*
 * Tests run the program with no chip, or drive its start-up and unload hooks in-process. Without a
 * chip, a not-found message appears and every field starts read-only or disabled. The system
 * menu's About item opens a box that OK dismisses, and the exit code is 0. The class is unsafe
 * because the last test passes a stack local by address.
 */
using System;
using Xunit;

public unsafe class StartTests
{
    [Fact]
    public void StartShowsTheDialogDisabledWithoutAChipAndEndsWithZero()
    {
        // A null chip removes the variable from the child's environment, so no chip can be found.
        var (output, exitCode) = Run.Program(null, "show", "click 1009", "close", "menu 16");

        Assert.Contains("message \"MongoOTP\": No MongoOTP chip was found.", output);
        Assert.Contains("1001 edit \"Number 1\": \"\" read-only", output);
        Assert.Contains("1007 check \"Option 1\": unchecked disabled", output);
        Assert.Contains("1009 button \"Program\" disabled", output);
        // A disabled control refuses the click and reports it instead of acting.
        Assert.Contains("1009 is disabled: cannot click it", output);
        Assert.DoesNotContain("About MongoOTP]", output);   // close went through the system command
        Assert.Equal(0, exitCode);
    }

    [Fact]
    public void AboutItemOfTheSystemMenuOpensTheAboutBoxUntilOk()
    {
        var (output, exitCode) = Run.Program(null, "menu 16", "click 1", "menu 99");

        Assert.Contains("[MongoOTP] menu 16 \"&About MongoOTP...\"", output);
        Assert.Contains("[About MongoOTP]\n  65535 label \"MongoOTP, Version 1.0\"\n  1 button \"OK\"", output);
        // After OK the program keeps reading actions and reports an unknown menu item at the end.
        Assert.EndsWith("no menu item 99\n", output);
        Assert.Equal(0, exitCode);
    }

    [Fact]
    public void InitializeConstructsTheAppAndTheExitListsDestroyIt()
    {
        CrtImplementationDetails.LanguageSupport languageSupport;
        // The local's address is passed to both calls, so it must stay in scope until Initialize
        // returns.
        Module1.ConstructLanguageSupport(&languageSupport);
        Module1.Initialize(&languageSupport);

        Assert.True(Module1.theApp != null);
        Assert.Equal(CrtImplementationDetails.Progress.State.Finished, Module1.perAppDomainState);
        Assert.True(Module1.IsLockCreated());

        // A direct call with a null sender runs the unload path, which clears the app and the lock
        // and resets the start-up state.
        Module1.DomainUnload(null, EventArgs.Empty);

        Assert.True(Module1.theApp == null);
        Assert.False(Module1.IsLockCreated());
        Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);
    }
}
