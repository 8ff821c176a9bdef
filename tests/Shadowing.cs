using Microsoft.VisualStudio.TestTools.UnitTesting;

// Names the library assembly for the accessors whose target type is built at run time (Akismet_Accessor<TInput>).
[assembly: Shadowing("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null")]
// The tests share the stand-in services, the configured list store and the default web proxy.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
