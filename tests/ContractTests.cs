/*
 * Checks Masking against fixed keys, and reads MapTo and KMSConvert off a nested Order and a
 * subclass that overrides its property.
 */
using AutoMapper.Configuration.Conventions;
using SCM.Contract.ConvertValue.Common;
using SCM.Contract.ConvertValue.Common.Extension;
using System.Reflection;
using Xunit;

public class ContractTests
{
    public class Order
    {
        [MapTo("order_No"), KMSConvert]
        public virtual string OrderNo { get; set; }
    }

    public class DerivedOrder : Order
    {
        /// <summary>
        /// Redeclared without attributes, so the KMSConvert check can compare the base property
        /// with its override.
        /// </summary>
        public override string OrderNo { get; set; }
    }

    /// <summary>
    /// Null and empty keys are expected back unchanged, one character becomes a star, and keys up
    /// to five keep their first and last characters.
    /// </summary>
    [Theory]
    [InlineData(null, null)]
    [InlineData("", "")]
    [InlineData("A", "*")]
    [InlineData("AB", "A*")]
    [InlineData("ABC", "A*C")]
    [InlineData("ABCD", "A**D")]
    [InlineData("ABCDE", "A***E")]
    [InlineData("ABCDEFG", "ABC*****FG")]
    public void MaskingHidesTheMiddleOfTheKey(string key, string expected)
    {
        Assert.Equal(expected, key.Masking());
    }

    [Fact]
    public void MapToGivesTheTargetNameAsWritten()
    {
        Assert.Equal("order_No", typeof(Order).GetProperty("OrderNo").GetCustomAttribute<MapToAttribute>().PropertyName);
    }

    [Fact]
    public void KMSConvertMarksTheDeclaredPropertyButNotItsOverride()
    {
        Assert.True(typeof(Order).GetProperty("OrderNo").IsDefined(typeof(KMSConvertAttribute)));
        Assert.False(typeof(DerivedOrder).GetProperty("OrderNo").IsDefined(typeof(KMSConvertAttribute)));
    }
}
