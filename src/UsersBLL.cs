/*
 * Wraps the typed 客人TableAdapter in select, insert, update and delete methods that DataObject
 * attributes mark for data-source controls. One adapter is built lazily and shared by all calls on
 * the instance. Each write reports success only when exactly one row is affected.
 */
using System.Data;
using WebApplication2.App_Code.DAL.DataSet1TableAdapters;
using System.ComponentModel;

[System.ComponentModel.DataObject]
public class UsersBLL
{
    private WebApplication2.App_Code.DAL.DataSet1TableAdapters.客人TableAdapter TA = null;
    protected WebApplication2.App_Code.DAL.DataSet1TableAdapters.客人TableAdapter Adapter
    {
        get 
        {
            // The adapter is built on first access and then kept, so later calls reuse the same
            // one.
            if (TA ==null)
            {
                this.TA = new WebApplication2.App_Code.DAL.DataSet1TableAdapters.客人TableAdapter();
            }
            return this.TA;
        }
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public WebApplication2.App_Code.DAL.DataSet1.客人DataTable GetAll()
    {
        return this.Adapter.GetData();
    }
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public WebApplication2.App_Code.DAL.DataSet1.客人DataTable GetByID(int ID1)
    {
        return this.Adapter.GetDataByID(ID1);

    }
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
    public bool AddSB(string name,string Address)
    {
        WebApplication2.App_Code.DAL.DataSet1.客人DataTable DT = new WebApplication2.App_Code.DAL.DataSet1.客人DataTable();
        WebApplication2.App_Code.DAL.DataSet1.客人Row DR = DT.New客人Row();
        DR.名字 = name;

        // A null Address is stored with Set地址Null, which marks the column as null.
        if (Address!=null)
        {
            DR.地址 = Address;
        }
        else
        {
            DR.Set地址Null();
        }
        DT.Add客人Row(DR);
        // Update returns the number of rows affected, so 1 means the single new row was inserted.
        return this.Adapter.Update(DT) == 1;
    }
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
    public bool UP(string name, string Ad, int ID1)
    {
        WebApplication2.App_Code.DAL.DataSet1.客人DataTable DT= this.Adapter.GetDataByID(ID1);
        // No row has that ID, so nothing is written.
        if (DT.Count==0)
        {
            return false;
        }
        WebApplication2.App_Code.DAL.DataSet1.客人Row DR = DT[0];
        DR.名字 = name;
        if (Ad!=null)
        {
            DR.地址 = Ad;
        }
        else
        {
            DR.Set地址Null();
        }
        // Only this edited row is sent back to the database.
        return this.Adapter.Update(DR) == 1;
    }
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, true)]
    public bool Deletesth(int ID1)
    {
        // An unknown ID deletes 0 rows and gives false.
        return this.Adapter.Delete(ID1) == 1;
    }
}
