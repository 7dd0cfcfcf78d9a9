/*
 * Fills the shared catalog ModelCatalogRepository.Model with a fixed set of DataPlaceholderModel
 * entries. Each entry ties an Id, a display label, a category string and a .NET value type to one
 * or more table/column pairs. Building an instance runs Initialize, which calls Clear on the
 * catalog and then registers every entry in ascending Id order. Sources read from TBLSICILGECMIS
 * and TBLSICILAY carry an AnonymousQueryWhereClause that finds the employee's rows through
 * @EmployeeId. Eleven entries are marked Choosable and add one key/list pair to GetFirstItem.
 */
using System;
using System.Collections.Generic;
using KVKK.Objects.Catalog;
using KVKK.Objects.Domain;

namespace KVKK.Lib.ModelConfigurator
{
    /// <summary>
    /// Holds no fields of its own. Everything it does goes to ModelCatalogRepository.Model, which
    /// is reached through the type name. Every instance therefore writes to the same catalog, and
    /// constructing a second instance runs the whole clear-and-register pass over it again.
    /// </summary>
    public class DorlevelPayrollModelConfigurator
    {
        /// <summary>
        /// Constructing the object is enough to populate the catalog, so callers need no separate
        /// call to Initialize. Calling Initialize again later repeats the same pass.
        /// </summary>
        public DorlevelPayrollModelConfigurator()
        {
            // This is the constructor's only call, so the catalog is already filled when the new
            // instance is returned.
            Initialize();
        }

        /// <summary>
        /// Public, so the catalog can be rebuilt without creating a new instance. Clear has to come
        /// before the first Register. The method changes shared state one Register at a time, so
        /// between the Clear and the last Register the catalog holds only part of this list.
        /// </summary>
        public void Initialize()
        {
	        // TBLOZLUK
            ModelCatalogRepository.Model.Clear();
            // Ids are integer literals written by hand, not taken from position. This first entry
            // shows the general shape: one placeholder with a list of TableColumnModel sources,
            // here TBLOZLUK.HITAP followed by TBLSICILGECMIS.UNVAN.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 1,
                ColumnNameDisplay = "Ünvan",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // The TBLOZLUK source has no AnonymousQueryWhereClause, but the
                        // TBLSICILGECMIS source after it does. That clause keeps rows whose
                        // SICILNO is one of the SICILNO values that TBLSICIL holds for the OZLUKID
                        // passed as @EmployeeId. For example, if the employee has TBLSICIL rows
                        // under SICILNO 10 and 11, TBLSICILGECMIS rows for both numbers match.
                        TableName = "TBLOZLUK",
                        ColumnName = "HITAP"
                    },
                    new TableColumnModel
                    {
                        TableName = "TBLSICILGECMIS",
                        ColumnName = "UNVAN",
                        AnonymousQueryWhereClause = "SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    }
                }
            });
            // A single-source entry. Ids 2, 3 and 4 each read one plain String column of TBLOZLUK
            // and use no filter clause.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 2,
                ColumnNameDisplay = "Adı",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // The column name is the only thing that sets this source apart from Id
                        // 52's TBLES_COCUK.ADI, which has the same column name in another table.
                        TableName = "TBLOZLUK",
                        ColumnName = "ADI"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 3,
                ColumnNameDisplay = "Soyadı",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLOZLUK",
                        ColumnName = "SOYADI"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 4,
                ColumnNameDisplay = "İlk Soyadı",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLOZLUK",
                        ColumnName = "ILKSOYADI"
                    }
                }
            });
            // Same two-table form as Id 1, with the same SICILNO filter on the second source. The
            // column names differ between the tables (GOREV_TANIMI and GOREVI), so each
            // TableColumnModel must name its own column.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 5,
                ColumnNameDisplay = "Görev",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLOZLUK",
                        ColumnName = "GOREV_TANIMI"
                    },
                    new TableColumnModel
                    {
                        TableName = "TBLSICILGECMIS",
                        ColumnName = "GOREVI",
                        AnonymousQueryWhereClause = "SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    }
                }
            });
            // The first Choosable entry. GetFirstItem is filled by a nested collection initializer
            // with no new. In C# this calls Add on the object the property already holds instead
            // of assigning a fresh one. DataPlaceholderModel must therefore have created that
            // collection when it was constructed, or this initializer throws a
            // NullReferenceException.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 6,
                ColumnNameDisplay = "Meslek Kodu",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // The second source reads S_YEDEK1 from TBLSICILGECMIS, a name unrelated
                        // to MESLEGI, so the link between them exists only in this entry. Its
                        // GetFirstItem pair also has a different form from every later one. The
                        // key is empty and the list names a table and a column, TBLMESLEK and KOD.
                        // The other Choosable entries put a literal value in the key and two empty
                        // strings in the list.
                        TableName = "TBLOZLUK",
                        ColumnName = "MESLEGI"
                    },
                    new TableColumnModel
                    {
                        TableName = "TBLSICILGECMIS",
                        ColumnName = "S_YEDEK1",
                        AnonymousQueryWhereClause = "SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    }
                },
                Choosable = true,
                GetFirstItem =
                {
                    {
                        "",
                        new List<string>
                        {
                            "TBLMESLEK", "KOD"
                        }
                    }
                }
            });
            // Typed DateTime, one of three such entries (Ids 7, 14 and 54). Every other entry is
            // typed String, Char, byte, Int16 or int.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 7,
                ColumnNameDisplay = "Sigorta Giriş Tarihi",
                Category = "Personel Sabit Bilgileri",
                ColumnType = typeof(DateTime),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // The only source is TBLOZLUK, with no filter clause and no second table
                        // to fall back on.
                        TableName = "TBLOZLUK",
                        ColumnName = "SIGORTA_ILK_GIR_TAR"
                    }
                }
            });

            // TBLKIMLIK

            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 8,
                ColumnNameDisplay = "Kimlik - Seri No",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // Ids 8 to 21, except 15, read TBLKIMLIK. Every label from Id 8 to Id 22
                        // starts with "Kimlik - ". From here through Id 36 the Category string
                        // stays the same, including the TBLILETISIM address entries.
                        TableName = "TBLKIMLIK",
                        ColumnName = "CUZDAN_SERI_NO"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 9,
                ColumnNameDisplay = "Kimlik - TC Kimlik No",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // TBLES_COCUK also has a MERNISNO column, which Id 51 reads. Only the
                        // TableName keeps these two entries apart.
                        TableName = "TBLKIMLIK",
                        ColumnName = "MERNISNO"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 10,
                ColumnNameDisplay = "Kimlik - Baba Adı",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLKIMLIK",
                        ColumnName = "BABAADI"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 11,
                ColumnNameDisplay = "Kimlik - Ana Adı",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLKIMLIK",
                        ColumnName = "ANAADI"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 12,
                ColumnNameDisplay = "Kimlik - Uyruğu",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // Plain String, single TBLKIMLIK source. Id 57 reads a column of the same
                        // name from TBLES_COCUK.
                        TableName = "TBLKIMLIK",
                        ColumnName = "UYRUGU"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 13,
                ColumnNameDisplay = "Kimlik - Doğum Yeri",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLKIMLIK",
                        ColumnName = "DOG_YERI"
                    }
                }
            });
            // The second DateTime entry. Like Id 7 it has a single source and is not Choosable.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 14,
                ColumnNameDisplay = "Kimlik - Doğum Tarihi",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(DateTime),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLKIMLIK",
                        ColumnName = "DOG_TARIH"
                    }
                }
            });

            // TBLOZLUK
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 15,
                ColumnNameDisplay = "Kimlik - Cinsiyeti",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(Char),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // The label starts with "Kimlik - ", but this source reads
                        // TBLOZLUK.CINSIYET, as the table comment above it says, not TBLKIMLIK.
                        // ColumnType is Char and the GetFirstItem key is the one-character string
                        // "E". Id 58 repeats the same key and type for TBLES_COCUK.CINSIYET.
                        TableName = "TBLOZLUK",
                        ColumnName = "CINSIYET"
                    },
                },
                Choosable = true,
                GetFirstItem =
                {
                    {
                        "E",
                        new List<string>
                        {
                            "",
                            ""
                        }
                    }
                }
            });
            // TBLKIMLIK
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 16,
                ColumnNameDisplay = "Kimlik - Dini",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // Back to TBLKIMLIK after the single TBLOZLUK entry. The inline table
                        // comments mark where the source table changes, not a change of Category.
                        TableName = "TBLKIMLIK",
                        ColumnName = "DINI"
                    }
                }
            });
            // A Choosable entry typed String. Its GetFirstItem key, "0 RH -", is several
            // characters long, unlike the one-character keys of the Char entries. Its list holds
            // two empty strings, the form used by every Choosable entry except Id 6.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 17,
                ColumnNameDisplay = "Kimlik - Kan Grubu",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLKIMLIK",
                        ColumnName = "KANGRUBU"
                    },
                },
                Choosable = true,
                GetFirstItem =
                {
                    {
                        "0 RH -",
                        new List<string>
                        {
                            "",
                            ""
                        }
                    }
                }
            });
            // TBLKIMLIK
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 18,
                ColumnNameDisplay = "Kimlik - İl",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // Ids 18 to 21 read four sibling NUFUS_ columns of TBLKIMLIK. Each is its
                        // own single-source String entry with no filter clause.
                        TableName = "TBLKIMLIK",
                        ColumnName = "NUFUS_IL"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 19,
                ColumnNameDisplay = "Kimlik - İlçe",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLKIMLIK",
                        ColumnName = "NUFUS_ILCE"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 20,
                ColumnNameDisplay = "Kimlik - Mahalle",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLKIMLIK",
                        ColumnName = "NUFUS_MAH"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 21,
                ColumnNameDisplay = "Kimlik - Köy",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLKIMLIK",
                        ColumnName = "NUFUS_KOY"
                    }
                }
            });
            // TBLOZLUK
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 22,
                ColumnNameDisplay = "Kimlik - Medeni Hali",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(Char),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // The only entry with three sources: TBLOZLUK.MEDENIHAL, plus a column of
                        // the same name in TBLSICILGECMIS and in TBLSICILAY. Both of the last two
                        // use the same SICILNO subquery. The GetFirstItem key is "B", again one
                        // character for a Char column.
                        TableName = "TBLOZLUK",
                        ColumnName = "MEDENIHAL"
                    },
                    new TableColumnModel
                    {
                        TableName = "TBLSICILGECMIS",
                        ColumnName = "MEDENIHAL",
                        AnonymousQueryWhereClause = "SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    },
                    new TableColumnModel
                    {
                        TableName = "TBLSICILAY",
                        ColumnName = "MEDENIHAL",
                        AnonymousQueryWhereClause = "SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    }
                },
                Choosable = true,
                GetFirstItem =
                {
                    {
                        "B",
                        new List<string>
                        {
                            "",
                            ""
                        }
                    }
                }
            });
            // TBLILETISIM
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 23,
                ColumnNameDisplay = "Adres",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // Ids 23 to 33 read the EV-prefixed address columns of TBLILETISIM, yet
                        // they keep the Category string of the identity block. Ids 27, 30 and 31
                        // are not registered anywhere in this method, so the Id sequence has gaps
                        // in this block.
                        TableName = "TBLILETISIM",
                        ColumnName = "EVADRESI"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 24,
                ColumnNameDisplay = "Adres - Bulvar",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // Each address part is a separate String entry with one TBLILETISIM
                        // source. None of them is Choosable or filtered.
                        TableName = "TBLILETISIM",
                        ColumnName = "EVADRBULVAR"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 25,
                ColumnNameDisplay = "Adres - Cadde",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLILETISIM",
                        ColumnName = "EVADRCADDE"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 26,
                ColumnNameDisplay = "Adres - Sokak",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLILETISIM",
                        ColumnName = "EVADRSOKAK"
                    }
                }
            });
            // Id 28 comes right after Id 26. No entry in this method uses Id 27.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 28,
                ColumnNameDisplay = "Adres - Dış Kapı",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLILETISIM",
                        ColumnName = "EVADRDISKAPINO"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 29,
                ColumnNameDisplay = "Adres - İç Kapı",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLILETISIM",
                        ColumnName = "EVADRICKAPINO"
                    }
                }
            });

            // Id 32 comes right after Id 29. Ids 30 and 31 are absent from the list.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 32,
                ColumnNameDisplay = "Adres - Köy",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLILETISIM",
                        ColumnName = "EVADRKOY"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 33,
                ColumnNameDisplay = "Adres - Posta Kodu",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // The last TBLILETISIM address entry. It is typed String, like every other
                        // entry in this block.
                        TableName = "TBLILETISIM",
                        ColumnName = "EVPOSTAKODU"
                    }
                }
            });

            // TBLKIMLIK

            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 34,
                ColumnNameDisplay = "Yabancı Kimlik No",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // Registered after the address block even though it reads TBLKIMLIK.
                        // Entries are grouped under the inline table comments, not sorted by
                        // table.
                        TableName = "TBLKIMLIK",
                        ColumnName = "YABANCIKIMLIKNO"
                    }
                }
            });

            // TBLOZLUK

            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 35,
                ColumnNameDisplay = "Eş Adı",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // A single TBLOZLUK source, still under the identity Category string.
                        TableName = "TBLOZLUK",
                        ColumnName = "ESADI"
                    }
                }
            });
            // A Char entry with two sources under different column names: BITIRDIGITAHSILI in
            // TBLOZLUK and TAHSILI in TBLSICILGECMIS, the second behind the SICILNO filter. Its
            // GetFirstItem key is the one-character string "-". It is the last entry in this
            // Category.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 36,
                ColumnNameDisplay = "Tahsili",
                Category = "Personel Nüfus Bilgileri",
                ColumnType = typeof(Char),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLOZLUK",
                        ColumnName = "BITIRDIGITAHSILI"
                    },
                    new TableColumnModel
                    {
                        TableName = "TBLSICILGECMIS",
                        ColumnName = "TAHSILI",
                        AnonymousQueryWhereClause = "SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    }
                },
                Choosable = true,
                GetFirstItem =
                {
                    {
                        "-",
                        new List<string>
                        {
                            "",
                            ""
                        }
                    }
                }
            });
            // Category changes here to "Personel Ek Bilgileri-1" and keeps that value through Id
            // 50.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 37,
                ColumnNameDisplay = "Ayrılış Kodu",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // Ids 37 and 38 read TBLSICIL directly and have no
                        // AnonymousQueryWhereClause. TBLSICIL is also the table that the
                        // subqueries elsewhere use to map OZLUKID to SICILNO.
                        TableName = "TBLSICIL",
                        ColumnName = "AYRILIS_KODU"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 38,
                ColumnNameDisplay = "Ayrılış Nedeni",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLSICIL",
                        ColumnName = "AYRILIS_NEDENI"
                    }
                }
            });

            // TBLILETISIM
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 39,
                ColumnNameDisplay = "Telefonu",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // Ids 39 and 40 read phone columns of TBLILETISIM. Each has one source and
                        // no filter.
                        TableName = "TBLILETISIM",
                        ColumnName = "EVTEL"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 40,
                ColumnNameDisplay = "Cep Telefonu",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLILETISIM",
                        ColumnName = "SAHSICEPTEL"
                    }
                }
            });
            // Two sources in different tables: ISMAIL from TBLILETISIM with no clause, and EMAIL
            // from TBLSICILGECMIS behind the SICILNO filter.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 41,
                ColumnNameDisplay = "E-Posta",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLILETISIM",
                        ColumnName = "ISMAIL"
                    },
                    new TableColumnModel
                    {
                        TableName = "TBLSICILGECMIS",
                        ColumnName = "EMAIL",
                        AnonymousQueryWhereClause = "SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    }
                }
            });

            // Both sources, SAHSIMAIL and KISISELMAIL, are in TBLILETISIM. This makes it the only
            // multi-source entry whose columns share one table, and neither source has a filter
            // clause.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 42,
                ColumnNameDisplay = "Kişisel E-Posta",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLILETISIM",
                        ColumnName = "SAHSIMAIL"
                    },
                    new TableColumnModel
                    {
                        TableName = "TBLILETISIM",
                        ColumnName = "KISISELMAIL"
                    }
                }
            });

            // TBLSICIL
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 43,
                ColumnNameDisplay = "İndirim Dilekçesi",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(Char),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // Pairs TBLSICIL.IND_DILEK with TBLSICILAY.IND_DILEK. Only the TBLSICILAY
                        // source carries the SICILNO filter. The key "H" is one character,
                        // matching the Char type.
                        TableName = "TBLSICIL",
                        ColumnName = "IND_DILEK"
                    },
                    new TableColumnModel
                    {
                        TableName = "TBLSICILAY",
                        ColumnName = "IND_DILEK",
                        AnonymousQueryWhereClause = "SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    }
                },
                Choosable = true,
                GetFirstItem =
                {
                    {
                        "H",
                        new List<string>
                        {
                            "",
                            ""
                        }
                    }
                }
            });
            // ColumnType is byte while the GetFirstItem key is the string "0". Keys are written as
            // text whatever the ColumnType, so for numeric entries the key is a digit string, not
            // a number.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 44,
                ColumnNameDisplay = "Eski Hükümlü",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // Reads TBLOZLUK even though it sits under the TBLSICIL label above Id 43.
                        // Go by TableName, not by those inline labels.
                        TableName = "TBLOZLUK",
                        ColumnName = "ESKIHUKUMLU"
                    }
                },
                Choosable = true,
                GetFirstItem =
                {
                    {
                        "0",
                        new List<string>
                        {
                            "",
                            ""
                        }
                    }
                }
            });

            // TBLOZLUK
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 45,
                ColumnNameDisplay = "Göçmen",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(Char),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // The same TBLOZLUK-plus-TBLSICILAY form as Id 47, with the SICILNO filter
                        // only on the TBLSICILAY side. Its key "H" is the same as Id 43's.
                        TableName = "TBLOZLUK",
                        ColumnName = "GOCMEN"
                    },
                    new TableColumnModel
                    {
                        TableName = "TBLSICILAY",
                        ColumnName = "GOCMEN",
                        AnonymousQueryWhereClause = "SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    }
                },
                Choosable = true,
                GetFirstItem =
                {
                    {
                        "H",
                        new List<string>
                        {
                            "",
                            ""
                        }
                    }
                }
            });

            // The only Int16 entry. Its single TBLOZLUK source and key "0" follow the same form as
            // the byte entries, Ids 44 and 47.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 46,
                ColumnNameDisplay = "Terörle Mücadele Kapsamlı",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(Int16),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLOZLUK",
                        ColumnName = "TERORLEMUCADELE"
                    }
                },
                Choosable = true,
                GetFirstItem =
                {
                    {
                        "0",
                        new List<string>
                        {
                            "",
                            ""
                        }
                    }
                }
            });
            // A byte entry with two sources: TBLOZLUK.SAKATLIK_DRC, and the column of the same
            // name in TBLSICILAY behind the SICILNO filter. Its key is "0", as for Id 44.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 47,
                ColumnNameDisplay = "Sakatlık Derecesi",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(byte),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLOZLUK",
                        ColumnName = "SAKATLIK_DRC"
                    },
                    new TableColumnModel
                    {
                        TableName = "TBLSICILAY",
                        ColumnName = "SAKATLIK_DRC",
                        AnonymousQueryWhereClause = "SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    }
                },
                Choosable = true,
                GetFirstItem =
                {
                    {
                        "0",
                        new List<string>
                        {
                            "",
                            ""
                        }
                    }
                }
            });
            // Ids 48 to 50 each read one TBLSICILAY column, typed int and not Choosable.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 48,
                ColumnNameDisplay = "1. Derece Sakat Yakın",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(int),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // This is the entry's only source, and it sits behind the SICILNO
                        // subquery. If TBLSICIL has no row with OZLUKID equal to @EmployeeId, the
                        // IN list is empty and no rows match for these three entries.
                        TableName = "TBLSICILAY",
                        ColumnName = "DERECE1_YAKIN_SAYISI",
                        AnonymousQueryWhereClause = "SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 49,
                ColumnNameDisplay = "2. Derece Sakat Yakın",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(int),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLSICILAY",
                        ColumnName = "DERECE2_YAKIN_SAYISI",
                        AnonymousQueryWhereClause = "SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    }
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 50,
                ColumnNameDisplay = "3. Derece Sakat Yakın",
                Category = "Personel Ek Bilgileri-1",
                ColumnType = typeof(int),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLSICILAY",
                        ColumnName = "DERECE3_YAKIN_SAYISI",
                        AnonymousQueryWhereClause = "SICILNO IN (SELECT DISTINCT SICILNO FROM TBLSICIL WHERE OZLUKID = @EmployeeId)"
                    }
                }
            });

            // Ids 51 to 58 form the last Category and read only TBLESCOCUK under the name
            // TBLES_COCUK. None of them has an AnonymousQueryWhereClause.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 51,
                ColumnNameDisplay = "Eş/Çocuk TC Kimlik No",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // MERNISNO, ADI, UYRUGU and CINSIYET are column names that also appear in
                        // other tables in this list, so each TBLES_COCUK entry depends on its
                        // TableName to stay distinct.
                        TableName = "TBLES_COCUK",
                        ColumnName = "MERNISNO"
                    },
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 52,
                ColumnNameDisplay = "Eş/Çocuk Adı",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLES_COCUK",
                        ColumnName = "ADI"
                    },
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 53,
                ColumnNameDisplay = "Eş/Çocuk Soyadı",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLES_COCUK",
                        ColumnName = "SADI"
                    },
                }
            });
            // The third DateTime entry, read from the DTAR column.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 54,
                ColumnNameDisplay = "Eş/Çocuk Doğum Tarihi",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(DateTime),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLES_COCUK",
                        ColumnName = "DTAR"
                    },
                }
            });

            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 55,
                ColumnNameDisplay = "Eş/Çocuk Doğum Yeri",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLES_COCUK",
                        ColumnName = "DYER"
                    },
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 56,
                ColumnNameDisplay = "Eş/Çocuk Adresi",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLES_COCUK",
                        ColumnName = "ADRES"
                    },
                }
            });
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 57,
                ColumnNameDisplay = "Eş/Çocuk Uyruğu",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(String),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        TableName = "TBLES_COCUK",
                        ColumnName = "UYRUGU"
                    },
                }
            });
            // The final registration and the last of the eleven Choosable entries. Its Char type
            // and key "E" repeat Id 15's form, here for the TBLES_COCUK column with the same name.
            ModelCatalogRepository.Model.Register(new DataPlaceholderModel
            {
                Id = 58,
                ColumnNameDisplay = "Eş/Çocuk Cinsiyeti",
                Category = "Eş/Çocuk Bilgileri",
                ColumnType = typeof(Char),
                TableColumnModelList = new List<TableColumnModel>
                {
                    new TableColumnModel
                    {
                        // After this source, Initialize returns. What the catalog holds is exactly
                        // what this method registered after the Clear.
                        TableName = "TBLES_COCUK",
                        ColumnName = "CINSIYET"
                    },
                },
                Choosable = true,
                GetFirstItem =
                {
                    {
                        "E",
                        new List<string>
                        {
                            "",
                            ""
                        }
                    }
                }
            });
        }
    }
}
