using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

// Names the library assembly for the accessors whose target type is built at run time (Akismet_Accessor<TInput>).
[assembly: Shadowing("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null")]
// The tests share the stand-in services, the configured list store and the default web proxy.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

internal static class TestAssembly
{
    /// <summary>
    /// Once System.Web has started in a process that it does not host, Mono's ConfigurationManager
    /// finds no sections: the list store reads its configuration (App.config) before any test runs.
    /// </summary>
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void ReadConfiguration()
    {
        // ProviderTests reads configurations of its own in domains of their own.
        if (AppDomain.CurrentDomain.FriendlyName != ProviderTests.IsolatedDomain)
        {
            Subkismet.Services.GoogleSafeBrowsing.Provider.DataProviderManager.Providers.ToString();
        }
    }
}
