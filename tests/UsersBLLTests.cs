/*
 * Exercises UsersBLL against the database. The Add helper, which PagesTests also uses, inserts a
 * guest under a fresh Guid name and finds its ID by scanning every row for that name. The single
 * test takes a guest through add, lookup, change and delete.
 */
using System;
using Xunit;

public class UsersBLLTests
{
    private UsersBLL bll = new UsersBLL();

    // Adds a guest with a name no other row has and returns its number.
    public static int Add(UsersBLL bll, string name, string address)
    {
        Assert.True(bll.AddSB(name, address));
        foreach (WebApplication2.App_Code.DAL.DataSet1.客人Row row in bll.GetAll().Rows)
        {
            if (row.名字 == name)
            {
                // 客人Row has no ID property, so the key is read through the column indexer.
                return (int)row["ID"];
            }
        }
        throw new Exception(name + " was not added");
    }

    [Fact]
    public void AddsFindsChangesAndDeletesAGuest()
    {
        string name = Guid.NewGuid().ToString();
        int id = Add(bll, name, null);
        Assert.Equal(name, bll.GetByID(id)[0].名字);
        Assert.Equal(DBNull.Value, bll.GetByID(id)[0]["地址"]);
        int other = Add(bll, name + "e", "");
        Assert.Equal("", bll.GetByID(other)[0].地址);
        bll.Deletesth(other);

        Assert.True(bll.UP("新名字", "新地址", id));
        Assert.Equal("新名字新地址", bll.GetByID(id)[0].名字 + bll.GetByID(id)[0].地址);
        Assert.True(bll.Deletesth(id));
        Assert.False(bll.UP("x", "y", id));
        Assert.False(bll.Deletesth(id));
    }
}
