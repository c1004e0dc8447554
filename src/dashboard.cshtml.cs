#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Microsoft.CSharp.RuntimeBinder;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc", "5.2.7.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Tickets/Dashboard.cshtml")]
    public class _Page_Views_Tickets_Dashboard_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Views_Tickets_Dashboard_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            WriteLiteral("\r\n");
            
            #line 1 "..\..\Views\Tickets\Dashboard.cshtml"
  

    ViewBag.Title = "Dashboard";
    Layout = "~/Views/Shared/_LayoutDashboard.cshtml";

#line default
#line hidden

WriteLiteral("\r\n\r\n<style");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(">\r\n\r\n    a {\r\n        /*color: #346cb0;*/\r\n        text-decoration: none;\r\n        background-color: transparent;\r\n    }\r\n</style>\r\n<style");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(">\r\n    /*.pb-5, .py-5 {\r\n        padding-bottom: 0rem !important\r\n    }*/\r\n    .scroller {\r\n        /*width: 300px;*/\r\n        max-height: 250px;\r\n        overflow-y: auto;\r\n    }\r\n</style>\r\n<style");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(">\r\n    div.tab button {\r\n        background-color: inherit;\r\n        float: left;\r\n        border: none;\r\n        outline: none;\r\n        cursor: pointer;\r\n        padding: 14px 16px;\r\n        transition: 0.3s;\r\n        font-size: 17px;\r\n    }\r\n\r\n    #tblAllTickets tr th {\r\n        text-align: left;\r\n    }\r\n\r\n\r\n\r\n\r\n    #tblAllTickets tr td:nth-child(1) {\r\n        width: 2%;\r\n    }\r\n\r\n    #tblAllTickets tr td:nth-child(2) {\r\n        width: 2%;\r\n    }\r\n\r\n    #tblAllTickets tr td:nth-child(3) {\r\n        width: 5%;\r\n    }\r\n\r\n    #tblAllTickets tr td:nth-child(4) {\r\n        width: 30%;\r\n    }\r\n\r\n\r\n    #tblAllTickets tr td:nth-child(5),\r\n    #tblAllTickets tr td:nth-child(6),\r\n    #tblAllTickets tr td:nth-child(7),\r\n    #tblAllTickets tr td:nth-child(8) {\r\n        width: 12%;\r\n    }\r\n\r\n    #tblAllTickets tbody tr {\r\n        cursor: pointer;\r\n    }\r\n</style>\r\n\r\n<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" href=\"https://cdnjs.cloudflare.com/ajax/libs/jstree/3.2.1/themes/default/style.min.cs" +
"s\"");

WriteLiteral(" />\r\n<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" href=\"https://cdn.datatables.net/1.10.23/css/jquery.dataTables.min.css\"");

WriteLiteral(" />\r\n\r\n<style>\r\n    .dataTables_wrapper .dataTables_paginate .paginate_button:hover {\r\n" +
"        background: #00BAF2;\r\n    }\r\n\r\n    /*below block of css for change style when " +
"active*/\r\n\r\n    /*.dataTables_wrapper .dataTables_paginate .paginate_button:active {\r" +
"\n        background: none;\r\n        color: black !important;\r\n    }*/\r\n\r\n    .dataTa" +
"bles_filter {\r\n        display: none;\r\n    }\r\n\r\n    /* table.dataTable thead th" +
", table.dataTable thead td {\r\n        padding: 5px 10px !important;\r\n        bo" +
"rder-bottom: 1px solid #111;\r\n    }*/\r\n\r\n    table.dataTable thead .sorting_desc " +
"{\r\n        background-image: url(../assets/img/sort_desc.png);\r\n    }\r\n</style>\r\n\r\n");

            DefineSection("LeftSection", () => {
                WriteLiteral("\r\n    <div");

                WriteLiteral(" class=\"logo_section hidden-xs pb-1 pt-2\"");

                WriteLiteral(">\r\n        <div");

                WriteLiteral(" class=\"main_logo\"");

                WriteLiteral(">\r\n            <img");

                WriteAttribute("src", Tuple.Create(" src=\"", 2354), Tuple.Create("\"", 2381)
, Tuple.Create(Tuple.Create("", 2360), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/logo.png")
, 2360), false)
);

                WriteLiteral(" class=\"img-fluid\"");

                WriteLiteral(" alt=\"Paytm Brimetec Logo\"");

                WriteLiteral(">\r\n        </div>\r\n    </div>\r\n    <div");

                WriteLiteral(" class=\"pt-3\"");

                WriteLiteral(">\r\n\r\n        <h4");

                WriteLiteral(" class=\"side_heading mt-1\"");

                WriteLiteral(">Assigned Tickets</h4>\r\n        <div");

                WriteLiteral(" id=\"divassigned\"");

                WriteLiteral(" class=\"tickets_info\"");

                WriteLiteral(">\r\n\r\n        </div>\r\n        <h4");

                WriteLiteral(" class=\"side_heading mt-1\"");

                WriteLiteral(">My Tickets</h4>\r\n        <div");

                WriteLiteral(" id=\"divmyticket\"");

                WriteLiteral(" class=\"tickets_info\"");

                WriteLiteral(">\r\n\r\n        </div>\r\n        <h4");

                WriteLiteral(" class=\"side_heading mt-1\"");

                WriteLiteral(" id=\"heading_mygroup\"");

                WriteLiteral(" style=\"display:none;\"");

                WriteLiteral(">My Group</h4>\r\n        <div");

                WriteLiteral(" id=\"divmygroup\"");

                WriteLiteral(" class=\"tickets_info\"");

                WriteLiteral(" style=\"display:none;\"");

                WriteLiteral(">\r\n\r\n        </div>\r\n        <h4");

                WriteLiteral(" class=\"side_heading mt-1\"");

                WriteLiteral(" id=\"heading_myview\"");

                WriteLiteral(" style=\"display:none;\"");

                WriteLiteral(">My View</h4>\r\n        <div");

                WriteLiteral(" class=\"dashboard_info scroller\"");

                WriteLiteral(">\r\n            <div");

                WriteLiteral(" id=\"jstree\"");

                WriteLiteral("></div>\r\n        </div>\r\n        <h4");

                WriteLiteral(" class=\"side_heading mt-1\"");

                WriteLiteral(">Advanced Search</h4>\r\n        ");

                WriteLiteral("\r\n\r\n        <div");

                WriteLiteral(" class=\"input-group\"");

                WriteLiteral(">\r\n            <input");

                WriteLiteral(" type=\"search\"");

                WriteLiteral(" id=\"txtaSearch\"");

                WriteLiteral(" class=\"form-control\"");

                WriteLiteral(" placeholder=\"Search Ticket No/Subject\"");

                WriteLiteral(">\r\n            <div");

                WriteLiteral(" class=\"input-group-append\"");

                WriteLiteral(">\r\n                <button");

                WriteLiteral(" class=\"btn_search\"");

                WriteLiteral(" type=\"button\"");

                WriteLiteral(" onclick=\"getAdvSearch();\"");

                WriteLiteral(">\r\n                    <img");

                WriteAttribute("src", Tuple.Create(" src=\"", 3616), Tuple.Create("\"", 3650)
, Tuple.Create(Tuple.Create("", 3622), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/search_icon.svg")
, 3622), false)
);

                WriteLiteral(" class=\"img-fluid\"");

                WriteLiteral(" alt=\"Home\"");

                WriteLiteral(" title=\"Search Ticket\"");

                WriteLiteral(">\r\n                </button>\r\n            </div>\r\n        </div>\r\n        <s" +
"pan");

                WriteLiteral(" id=\"spnasearch\"");

                WriteLiteral(" style=\"display:none;\"");

                WriteLiteral(" class=\"text-danger\"");

                WriteLiteral("></span>\r\n        <div");

                WriteLiteral(" id=\"divasearch\"");

                WriteLiteral(" class=\"tickets_info\"");

                WriteLiteral(">\r\n\r\n        </div>\r\n\r\n    </div>\r\n");

            }

);

WriteLiteral("<div");

WriteLiteral(" class=\"pl-sm-3 pr-sm-3 pt-2\"");

WriteLiteral(">\r\n    ");

WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"top_section d-flex align-items-center justify-content-between\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"pt-2 hidden_lg\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"d-flex align-items-center justify-content-start\"");

WriteLiteral(">\r\n                <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" id=\"toggle_menu\"");

WriteLiteral(" class=\"sidemenu\"");

WriteLiteral("><img");

WriteAttribute("src", Tuple.Create(" src=\"", 4282), Tuple.Create("\"", 4314)
, Tuple.Create(Tuple.Create("", 4288), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/side_menu.svg")
, 4288), false)
);

WriteLiteral(" class=\"img-fluid\"");

WriteLiteral(" alt=\"\"");

WriteLiteral("></a>\r\n                <div");

WriteLiteral(" class=\"logo_section\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"main_logo\"");

WriteLiteral(">\r\n                        <img");

WriteAttribute("src", Tuple.Create(" src=\"", 4464), Tuple.Create("\"", 4491)
, Tuple.Create(Tuple.Create("", 4470), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/logo.png")
, 4470), false)
);

WriteLiteral(" class=\"img-fluid\"");

WriteLiteral(" alt=\"Paytm Brimetec Logo\"");

WriteLiteral(">\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </" +
"div>\r\n        <div");

WriteLiteral(" class=\"top_search hidden-xs\"");

WriteLiteral(">\r\n            <input");

WriteLiteral(" type=\"search\"");

WriteLiteral(" id=\"txtsearch\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" placeholder=\"Search...\"");

WriteLiteral(">\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"top_nav\"");

WriteLiteral(">\r\n            <nav");

WriteLiteral(" class=\"navbar navbar-expand-lg navbar-light bg-light pr-0\"");

WriteLiteral(">\r\n\r\n                <ul");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n\r\n                    <!--    <li class=\"nav-item\">\r\n            <a href=\"");

            #line 177 "..\..\Views\Tickets\Dashboard.cshtml"
                 Write(Url.Action("New", "Tickets"));

            #line default
            #line hidden
            WriteLiteral("\" class=\"nav-link refresh_btn d-flex align-items-center justify-content-center\"><im" +
"g src=\"~/assets/img/new_ticket.png\" class=\"img-fluid\" alt=\"\" data-toggle=\"tooltip" +
"\" title=\"Add New Ticket\"></a>\r\n        </li> -->\r\n                    <li");

WriteLiteral(" class=\"nav-item\"");

WriteLiteral(">\r\n                        <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"bindtree();\"");

WriteLiteral(" class=\"nav-link refresh_btn d-flex align-items-center justify-content-center\"");

WriteLiteral(">\r\n                            <img");

WriteAttribute("src", Tuple.Create(" src=\"", 5452), Tuple.Create("\"", 5486)
, Tuple.Create(Tuple.Create("", 5458), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/refresh_btn.svg")
, 5458), false)
);

WriteLiteral(" class=\"img-fluid\"");

WriteLiteral(" alt=\"\"");

WriteLiteral(" data-toggle=\"tooltip\"");

WriteLiteral(" title=\"Refresh\"");

WriteLiteral(">\r\n                        </a>\r\n                    </li>\r\n\r\n");

            #line 191 "..\..\Views\Tickets\Dashboard.cshtml"
                     if (Session["Role"].ToString() == "5"){

            #line default
            #line hidden
WriteLiteral("                        <li");

WriteLiteral(" class=\"nav-item\"");

WriteLiteral(">\r\n                            <a");

WriteAttribute("href", Tuple.Create(" href=\"", 5773), Tuple.Create("\"", 5818)
, Tuple.Create(Tuple.Create("", 5780), Tuple.Create<System.Object, System.Int32>(Url.Action("Home", "TicketSuperUser")
, 5780), false)
);

WriteLiteral(" class=\"nav-link refresh_btn d-flex align-items-center justify-content-center\"");

WriteLiteral("><img");

WriteAttribute("src", Tuple.Create(" src=\"", 5902), Tuple.Create("\"", 5936)
, Tuple.Create(Tuple.Create("", 5908), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/adminticket.svg")
, 5908), false)
);

WriteLiteral(" class=\"img-fluid\"");

WriteLiteral(" alt=\"\"");

WriteLiteral(" data-toggle=\"tooltip\"");

WriteLiteral(" title=\"Ticket Admin\"");

WriteLiteral("></a>\r\n                        </li>\r\n");

            #line 196 "..\..\Views\Tickets\Dashboard.cshtml"
                    }

            #line default
            #line hidden
WriteLiteral("\r\n                    <li");

WriteLiteral(" class=\"nav-item active\"");

WriteLiteral(">\r\n                        <a");

WriteLiteral(" class=\"nav-link\"");

WriteAttribute("href", Tuple.Create(" href=\"", 6161), Tuple.Create("\"", 6203)
, Tuple.Create(Tuple.Create("", 6168), Tuple.Create<System.Object, System.Int32>(Url.Action("Dashboard", "Tickets")
, 6168), false)
);

WriteLiteral(">\r\n                            <img");

WriteAttribute("src", Tuple.Create(" src=\"", 6239), Tuple.Create("\"", 6271)
, Tuple.Create(Tuple.Create("", 6245), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/home_icon.svg")
, 6245), false)
);

WriteLiteral(" class=\"img-fluid\"");

WriteLiteral(" alt=\"Home\"");

WriteLiteral(" data-toggle=\"tooltip\"");

WriteLiteral(" title=\"Dashboard\"");

WriteLiteral(">\r\n                        </a>\r\n                    </li>\r\n\r\n                    <" +
"li");

WriteLiteral(" class=\"nav-item dropdown\"");

WriteLiteral(">\r\n                        <a");

WriteLiteral(" class=\"nav-link\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(" id=\"navbarDropdownMenuLink\"");

WriteLiteral(" role=\"button\"");

WriteLiteral(" data-toggle=\"dropdown\"");

WriteLiteral(" aria-haspopup=\"true\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">\r\n                            <img");

WriteAttribute("src", Tuple.Create(" src=\"", 6650), Tuple.Create("\"", 6685)
, Tuple.Create(Tuple.Create("", 6656), Tuple.Create<System.Object, System.Int32>(Href("~/assets/img/profile_icon.svg")
, 6656), false)
);

WriteLiteral(" class=\"img-fluid\"");

WriteLiteral(" alt=\"Profile\"");

WriteLiteral(" data-toggle=\"tooltip\"");

WriteLiteral(" title=\"User Actions\"");

WriteLiteral(">\r\n                        </a>\r\n                        <div");

WriteLiteral(" class=\"dropdown-menu dropdown-menu-right pb-0\"");

WriteLiteral(" aria-labelledby=\"navbarDropdownMenuLink\"");

WriteLiteral(">\r\n");

            #line 220 "..\..\Views\Tickets\Dashboard.cshtml"
                             if (Session["UserName"] != null)
                            {

            #line default
            #line hidden
WriteLiteral("                                <div");

WriteLiteral(" style=\"text-align:center;text-transform:capitalize;\"");

WriteLiteral(">");

            #line 222 "..\..\Views\Tickets\Dashboard.cshtml"
                                                                          Write(Session["UserName"].ToString().ToLower());

            #line default
            #line hidden
WriteLiteral(" </div>\r\n");

            #line 223 "..\..\Views\Tickets\Dashboard.cshtml"
                            }

            #line default
            #line hidden
WriteLiteral("                            <div");

WriteLiteral(" class=\"dropdown-divider mb-0\"");

WriteLiteral("></div>\r\n                            <a");

WriteLiteral(" class=\"dropdown-item\"");

WriteAttribute("href", Tuple.Create(" href=\"", 7301), Tuple.Create("\"", 7371)
            , Tuple.Create(Tuple.Create("", 7308), Tuple.Create<System.Object, System.Int32>(Url.Action("UserSettings", "Tickets", new { area = "" }, null)
            , 7308), false)
);

WriteLiteral(">Settings</a>\r\n                            <a");

WriteLiteral(" class=\"dropdown-item\"");

WriteAttribute("href", Tuple.Create(" href=\"", 7439), Tuple.Create("\"", 7508)
            , Tuple.Create(Tuple.Create("", 7446), Tuple.Create<System.Object, System.Int32>(Url.Action("ChangePassword", "Home", new { area = "" }, null)
            , 7446), false)
);

WriteLiteral(">Change Password</a>\r\n                            <a");

WriteLiteral(" class=\"dropdown-item\"");

WriteAttribute("href", Tuple.Create(" href=\"", 7583), Tuple.Create("\"", 7643)
            , Tuple.Create(Tuple.Create("", 7590), Tuple.Create<System.Object, System.Int32>(Url.Action("Login", "Home", new { area = "" }, null)
            , 7590), false)
);

WriteLiteral(">Logout</a>\r\n\r\n                        </div>\r\n\r\n                    </li>\r\n          " +
"      </ul>\r\n            </nav>\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"top_section mt-1 d-flex align-items-start justify-content-between\"");

WriteLiteral(">\r\n        <div>\r\n            <h3");

WriteLiteral(" class=\"top_heading\"");

WriteLiteral("></h3>\r\n            <p");

WriteLiteral(" class=\"ticket_count\"");

WriteLiteral("></p>\r\n        </div>\r\n");

            #line 248 "..\..\Views\Tickets\Dashboard.cshtml"
         if (TempData["UpdateMessage"] != null)
        {

            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"alert alert-primary fade alert-dismissable show shadow-risen position-absolu" +
"te update_alert\"");

WriteLiteral(" role=\"alert\"");

WriteLiteral(" id=\"success-alert\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            #line 250 "..\..\Views\Tickets\Dashboard.cshtml"
           Write(Html.Raw(TempData["UpdateMessage"]));

            #line default
            #line hidden
WriteLiteral("\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"close\"");

WriteLiteral(" data-dismiss=\"alert\"");

WriteLiteral(" aria-label=\"Close\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral(">&times;</span>\r\n                </button>\r\n            </div>\r\n");

            #line 255 "..\..\Views\Tickets\Dashboard.cshtml"
        }

            #line default
            #line hidden
WriteLiteral("    </div>\r\n    <div");

WriteLiteral(" class=\"main_block mt-2\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(" id=\"divdata\"");

WriteLiteral(" style=\"overflow:visible\"");

WriteLiteral(">\r\n            <p>Loading....</p>\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"dvloader\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"center\"");

WriteLiteral(">\r\n            <img");

WriteLiteral(" alt=\"\"");

WriteAttribute("src", Tuple.Create(" src=\"", 8758), Tuple.Create("\"", 8783)
, Tuple.Create(Tuple.Create("", 8764), Tuple.Create<System.Object, System.Int32>(Href("~/Images/loader.gif")
, 8764), false)
);

WriteLiteral(" />\r\n        </div>\r\n    </div>\r\n    <input");

WriteLiteral(" id=\"hdnSearchLevel\"");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n\r\n</div>\r\n");

            DefineSection("scripts", () => {
                WriteLiteral("\r\n\r\n    <script");

                WriteLiteral(" type=\"text/javascript\"");

                WriteLiteral(">\r\n        $(document).ready(function () {\r\n            $(\'[data-toggle=\"to" +
"oltip\"]\').tooltip({ container: \'body\' });\r\n            bindtree();\r\n\r\n\r\n\r\n  " +
"      });\r\n\r\n\r\n        function bindtree() {\r\n\r\n\r\n            //if (");

#line 288 "..\..\Views\Tickets\Dashboard.cshtml"
                       Write(Html.Raw(ViewBag.Json));

#line default
#line hidden
                WriteLiteral(")\r\n            var JDATA =");

#line 289 "..\..\Views\Tickets\Dashboard.cshtml"
                  Write(Html.Raw(Json.Encode(ViewBag.Json)));

#line default
#line hidden
                WriteLiteral(";\r\n            if (JDATA == \"[]\") {\r\n                $(\"#heading_myview\").hid" +
"e();\r\n            }\r\n            else {\r\n                $(\"#heading_myview\").show();\r\n" +
"            }\r\n\r\n\r\n\r\n                $(\'#jstree\').jstree({\r\n                    \"core\": {\r" +
"\n                        \"themes\": {\r\n                            \"icons\": fals" +
"e,\r\n                            \"variant\": \"large\"\r\n                        },\r\n   " +
"                     \"data\": ");

#line 303 "..\..\Views\Tickets\Dashboard.cshtml"
                          Write(Html.Raw(ViewBag.Json));

#line default
#line hidden
                WriteLiteral(",\r\n                    },\r\n                    \"plugins\": [\"wholerow\"" +
"],\r\n                }).bind(\"select_node.jstree\", function (e, data) {\r\n\r\n\r\n   " +
"                 if (data.node.original.parent == \"#\") {\r\n                      " +
"  //getdatagroup(data.node.id, data.node.original.leveltext); // called when gr" +
"oup level clicked\r\n                    }\r\n                    else {\r\n        " +
"                if (data.node.parents.length == 2) {\r\n                         " +
"   getdatagroup(data.node.id, data.node.original.leveltext);\r\n                   " +
" }\r\n                        else if (data.node.parents.length == 3) {\r\n          " +
"                  getdatamyview(data.node.id, data.node.original.status, data.nod" +
"e.original.leveltext);\r\n                        }\r\n                        else" +
" {\r\n                            getdatamyview(data.node.id, data.node.original.s" +
"tatus, data.node.original.leveltext); // called when send specific status\r\n       " +
"                 }\r\n                    }\r\n                    // getdatagroup" +
"\r\n                });\r\n\r\n            getdefault();\r\n\r\n        }\r\n\r\n\r\n\r\n\r\n\r\n   " +
"     function getdatamyview(uid, status,typename) {\r\n\r\n\r\n            $.getJSON(\'");

#line 334 "..\..\Views\Tickets\Dashboard.cshtml"
                 Write(Url.Action("AllTickets_myview", "TicketsAdmin", new { area = "Admin" }));

#line default
#line hidden
                WriteLiteral("\', { user_id: uid.split(\"|$|\")[0].split(\"|^|\")[0], tickettype: uid.split(" +
"\"|^|\")[1] },\r\n                function (data) {\r\n\r\n                    var" +
" json = null;\r\n                    if (status != \"\") {\r\n                      " +
"  json = data[0].filter(function (n, i) {\r\n                            return n" +
".last_status == status;\r\n                        });\r\n                    }\r\n" +
"                    else {\r\n\r\n                        json = data[0].filter(fun" +
"ction (n, i) {\r\n                            return n.last_status == \"1\";\r\n       " +
"                 });\r\n\r\n\r\n                    }\r\n\r\n                    $(\".top" +
"_heading\").html(\"<span style=\'text-transform:capitalize;\'></span>  \"+ htmlEncode(typename) " +
"+ \" Tickets\" + \"\");\r\n                    $(\".ticket_count\").html(json.length " +
"+ \" Tickets\");\r\n\r\n                    var uniqueNames1 = [];\r\n                    " +
"for (i = 0; i < json.length; i++) {\r\n                        if (uniqueNames1.i" +
"ndexOf(json[i].brand_name) === -1) {\r\n                            uniqueNames1.p" +
"ush(json[i].brand_name);\r\n                        }\r\n                    }\r\n\r" +
"\n                    const uniqueNames = sortdata(uniqueNames1)\r\n\r\n\r\n               " +
"     binddata(json, uniqueNames);\r\n\r\n                });\r\n\r\n        }\r\n\r\n\r\n       " +
" function binddata(json, uniqueNames) {\r\n\r\n\r\n\r\n            var jsonmain = json" +
";\r\n            var jsonbrandfilter = json;\r\n            var filterval = -1;\r\n" +
"            if ($(\"#brandfilter\").length) { //&& $(actsender)[0].tagName == \"SE" +
"LECT\"\r\n                if ($(\"#brandfilter\")[0].selectedIndex > 0) {\r\n         " +
"           //if ($(\"#filter option:selected\").text().toLowerCase() == \"re-verify" +
"\") {\r\n                    filterval = $(\"#brandfilter option:selected\").text()" +
"\r\n                    json = jsonbrandfilter.filter(function (n, i) {\r\n        " +
"                return n.brand_name == $(\"#brandfilter option:selected\").text()" +
";\r\n                    });\r\n                    //}\r\n\r\n                }\r\n   " +
"             else {\r\n                    json = json;\r\n                }\r\n      " +
"      }\r\n            else {\r\n                json = json;\r\n            }\r\n\r\n " +
"           var table = \"<table id=\'tblAllTickets\' class=\'table thead_row  nowrap" +
"\' style=\'width:100%\'> <thead><tr><th></th><th></th><th>ID</th><th>Subject</th><th>" +
"Brand</th><th>Requester</th><th>Requested</th><th>Group</th><th>Assignee</th><th>Ag" +
"ing</th></tr></thead><tbody>\";\r\n            for (var i = 0; i < json.length; i++)" +
" {\r\n\r\n                var row = \"\";\r\n                row = \"<tr onclick=\'viewti" +
"cket(this);\' ticket=\'\" + htmlEncode(json[i].ticket_id) + \"\' requester=\'\" + htmlEncode(json[i].Requester)" +
" + \"\' assignee=\'\" + htmlEncode(json[i].Assignee) + \"\'>\";\r\n\r\n                //var last_sta" +
"tus = \"\";\r\n                //if (json[i].last_status == \"2\") {\r\n                " +
"//    last_status = \'<span class=\"ticket_type open\">O</span>\';\r\n                /" +
"/}\r\n                //else if (json[i].last_status == \"3\") {\r\n                /" +
"/    last_status = \'<span class=\"ticket_type open\">P</span>\';\r\n                //" +
"}\r\n\r\n                if (json[i].TPriority == \"L\") {\r\n                    ro" +
"w += \"<td><span class=\'ticket_type priority_low\'>\" + json[i].TPriority + \"</spa" +
"n></td>\";\r\n                }\r\n                else if (json[i].TPriority == \"M" +
"\") {\r\n                    row += \"<td><span class=\'ticket_type priority_medium" +
"\'>\" + json[i].TPriority + \"</span></td>\";\r\n                }\r\n                els" +
"e if (json[i].TPriority == \"H\") {\r\n                    row += \"<td><span class" +
"=\'ticket_type priority_high\'>\" + json[i].TPriority + \"</span></td>\";\r\n         " +
"       }\r\n                row += \"<td><span class=\'ticket_type open\'>\" + htmlEncode(json[i" +
"].Status) + \"</span></td>\";\r\n                row += \"<td Searchable=\'1\'>#\" + htmlEncode(jso" +
"n[i].ticket_id) + \"</td>\";\r\n                row += \"<td Searchable=\'1\'>\" + htmlEncode(json[" +
"i].subject) + \"</td>\";\r\n                row += \"<td Searchable=\'1\'>\" + htmlEncode(json[i].bra" +
"nd_name) + \"</td>\";\r\n                row += \"<td>\" + htmlEncode(json[i].Requester) + \"</td>\";" +
"\r\n                row += \"<td>\" + htmlEncode(json[i].Requested) + \"</td>\";\r\n                " +
"row += \"<td>\" + htmlEncode(json[i].Group) + \"</td>\";\r\n                row += \"<td>\" + htmlEncode(json[i" +
"].Assignee) + \"</td>\";\r\n                row += \"<td>\" + htmlEncode(json[i].Aging) + \"</td>\";" +
"\r\n                row += \"</tr>\";\r\n                table += row;\r\n\r\n        " +
"    }\r\n\r\n            table += \"</tbody>\";\r\n            table += \"</table>\";" +
"\r\n            $(\"#divdata\").html(table);\r\n            //$(\"#divtktcount\").htm" +
"l(json.length + \" tickets\");\r\n\r\n\r\n            var otable = $(\'#tblAllTickets" +
"\').DataTable({\r\n\r\n                \"fixedHeader\": true,\r\n                \"pagi" +
"ng\": true,\r\n                \"lengthMenu\": [8, 10, 25, 50, 100],\r\n                " +
"\"pageLength\": ");

#line 443 "..\..\Views\Tickets\Dashboard.cshtml"
                            Write(Session["Settings"].ToString().Split('$')[0]);

#line default
#line hidden
                WriteLiteral(",\r\n                \"scrollY\": \'62vh\',\r\n                //searching" +
": false,\r\n                //\"ordering\": false,\r\n                \'info\': false,\r" +
"\n                \'order\': [],\r\n                \'columnDefs\': [{\r\n             " +
"       \'targets\': [0, 9],\r\n                    \'orderable\': false,\r\n             " +
"   }],\r\n                \"oLanguage\": {\r\n                    \"sEmptyTable\": \"N" +
"o ticket avilable\"\r\n                },\r\n                language: {\r\n                  " +
"  paginate: {\r\n                        next: \'&#8594;\', // or \'→\'\r\n               " +
"         previous: \'&#8592;\' // or \'←\'\r\n                    }\r\n                },\r" +
"\n                \"scrollX\": true\r\n                //\"initComplete\": function (settings" +
", json) {\r\n                //    $(\"#tblAllTickets\").wrap(\"<div style=\'overflow:auto" +
"; width:100%;position:relative;\'></div>\");\r\n                //}\r\n            });\r" +
"\n\r\n            $(\'#tblAllTickets\').on(\'length.dt\', function (e, settings, len) {\r" +
"\n                //alert(\'New page length: \' + len);\r\n                $(\"#brandfil" +
"ter\").val(filterval);\r\n            });\r\n\r\n            $(\'#txtsearch\').on(\'keyup" +
"\', function () {\r\n                otable.search($(\'#txtsearch\').val()).draw();\r\n  " +
"          });\r\n\r\n            if ($(\"#brandfilter\").length == 0) {\r\n\r\n\r\n         " +
"       var label = $(\"<label style=\'padding-left:20px;float:left\';>\").text(\"Brand" +
" : \").appendTo(\'#tblAllTickets_length\');\r\n                var sel = $(\"<select id" +
"=\'brandfilter\' style=\'margin-right:15px;\'>\").appendTo(label);\r\n\r\n               " +
" $(sel).on(\'change\', function () {\r\n                    //alert(this.value);\r\n   " +
"                 binddata(jsonmain, uniqueNames);\r\n                });\r\n\r\n       " +
"         if (filterval == -1) {\r\n                    sel.empty();\r\n               " +
"     sel.append($(\"<option selected>\").attr(\'value\', \"-1\").text(\"---Select---\"));" +
"\r\n                }\r\n                else {\r\n                    sel.empty();\r" +
"\n                    sel.append($(\"<option>\").attr(\'value\', \"-1\").text(\"---Selec" +
"t---\"));\r\n                }\r\n\r\n                $.each(uniqueNames, function (i, " +
"val) {\r\n                    if (val == filterval) {\r\n                        sel." +
"append($(\"<option selected>\").attr(\'value\', val).text(val));\r\n                 " +
"   }\r\n                    else {\r\n                        sel.append($(\"<option" +
">\").attr(\'value\', val).text(val));\r\n                    }\r\n                });" +
"\r\n\r\n            }\r\n\r\n            //new $.fn.dataTable.FixedHeader(otable);\r\n        " +
"}\r\n\r\n        function getdatagroup(uid,typename) {\r\n\r\n            $.getJSON(\'");

#line 512 "..\..\Views\Tickets\Dashboard.cshtml"
                 Write(Url.Action("AllTicketsgroup_myview", "TicketsAdmin", new { area = "Admin" }));

#line default
#line hidden
                WriteLiteral("\', { group_id: uid.split(\"|$|\")[0].split(\"|^|\")[0], tickettype: uid.split(\"|" +
"$|\")[0].split(\"|^|\")[1] },\r\n                function (data) {\r\n\r\n               " +
"     var json = null;\r\n                    json = data[0].filter(function (n, i" +
") {\r\n                        return n.last_status == \"1\";\r\n                    " +
"});\r\n\r\n\r\n                    //var json = data[0];\r\n                    $(\".to" +
"p_heading\").html(\"<span style=\'text-transform:capitalize;\'>\"+\"");

#line 521 "..\..\Views\Tickets\Dashboard.cshtml"
                                                                  Write(Session["UserName"].ToString().ToLower());

#line default
#line hidden
                WriteLiteral("\" +\"</span> - \"+ htmlEncode(typename) + \" Tickets\" + \"\");\r\n                    $(\".ticket_" +
"count\").html(json.length + \" Tickets\");\r\n\r\n\r\n                    var uniqueNames1 =" +
" [];\r\n                    for (i = 0; i < json.length; i++) {\r\n                 " +
"       if (uniqueNames1.indexOf(json[i].brand_name) === -1) {\r\n                  " +
"          uniqueNames1.push(json[i].brand_name);\r\n                        }\r\n      " +
"              }\r\n\r\n                    const uniqueNames = sortdata(uniqueNames1" +
")\r\n\r\n\r\n\r\n                    binddata(json,uniqueNames);\r\n\r\n                });\r\n        " +
"}\r\n\r\n\r\n        //function setCookie(cname, cvalue, exdays) {\r\n        //    const " +
"d = new Date();\r\n        //    d.setTime(d.getTime() + (exdays * 24 * 60 * 60 * 10" +
"00));\r\n        //    let expires = \"expires=\" + d.toUTCString();\r\n        //    do" +
"cument.cookie = cname + \"=\" + cvalue + \";\" + expires + \";path=/\";\r\n        //}\r\n" +
"\r\n        //function getCookie(name) {\r\n        //    var nameEQ = name + \"=\";\r\n  " +
"      //    var ca = document.cookie.split(\';\');\r\n        //    for (var i = 0; " +
"i < ca.length; i++) {\r\n        //        var c = ca[i];\r\n        //        while (" +
"c.charAt(0) == \' \') c = c.substring(1, c.length);\r\n        //        if (c.index" +
"Of(nameEQ) == 0) return c.substring(nameEQ.length, c.length);\r\n        //    }\r\n" +
"        //    return null;\r\n        //}\r\n\r\n\r\n        var alldataSearch = null;\r\n    " +
"    function getAdvSearch() {\r\n\r\n\r\n\r\n            if ($(\"#txtaSearch\").val()==\"" +
"\") {\r\n                $(\'#spnasearch\').text(\'Please enter value to search\').s" +
"how();\r\n                $(\'#divasearch\').html(\"\");\r\n                $(\"#txtaSear" +
"ch\").focus();\r\n                return false;\r\n            }\r\n            else" +
" {\r\n                $(\'#spnasearch\').hide();\r\n            }\r\n            var searc" +
"hval = $(\"#txtaSearch\").val();\r\n            var searchLevel = $(\'#hdnSearchLevel" +
"\').val();\r\n\r\n            //setCookie(\"asearch\", searchval +\"$\"+ searchLevel, 3" +
"65);\r\n\r\n\r\n            $.getJSON(\'");

#line 592 "..\..\Views\Tickets\Dashboard.cshtml"
                 Write(Url.Action("AdvSearch", "Tickets"));

#line default
#line hidden
                WriteLiteral("\', { search: searchval, searchLevel: searchLevel},\r\n                   func" +
"tion (data) {\r\n                       alldataSearch = data;\r\n                  " +
"     var asearch = \"\";\r\n\r\n                       $(\'#divasearch\').html(\"\");\r\n   " +
"                    asearch += \"<ul>\";\r\n                       $.each(data[1], fu" +
"nction (i, v) {\r\n                           //buttons += \"<a href=\'#\' class=\'card" +
"-footer-item card-footer-item-bordered text-muted\' onclick=\'getdata(1);\'><strong>" +
"\" + v.count + \"</strong> <span class=\'d-block\'>\" + v.type + \"</span></a>\";\r\n        " +
"                   asearch += \"<li><a href=\'#\' statusid=\'\" + htmlEncode(v.status_id) + \"\' onclic" +
"k=\'getdatasearch(this,1,\" + htmlEncode(JSON.stringify(v.type)) + \",this);\'><span>\" + htmlEncode(v.type) + \"</span><sp" +
"an>\" + htmlEncode(v.count) + \"</span></a></li>\";\r\n                       });\r\n                 " +
"      asearch += \"</ul>\";\r\n                       $(\'#divasearch\').append(asear" +
"ch);\r\n\r\n                       $(\'#divasearch\').find(\'a:eq(0)\').click();\r\n\r\n\r\n       " +
"         });\r\n\r\n\r\n        }\r\n\r\n            var alldata = null;\r\n\r\n            func" +
"tion getdefault() {\r\n\r\n                $.getJSON(\'");

#line 612 "..\..\Views\Tickets\Dashboard.cshtml"
                     Write(Url.Action("AllTickets", "Tickets"));

#line default
#line hidden
                WriteLiteral("\',\r\n                    function (data) {\r\n                        alldata = data;\r\n\r\n" +
"                        var assigned = \"\";\r\n                        var myticket = \"\";\r\n                        //var mygroup = \"\";\r\n\r\n" +
"                        $(\'#divassigned\').html(\"\");\r\n                        assigned += \"<ul>\";\r\n" +
"                        $.each(alldata[1], function (i, v) {\r\n" +
"                            //buttons += \"<a href=\'#\' class=\'card-footer-item card-footer-item-bordered text-muted\' onclick=\'getdata(1);\'><strong>\" + v.count + \"</strong> <span class=\'d-block\'>\" + v.type + \"</span></a>\";\r\n" +
"                            assigned += \"<li><a href=\'#\' statusid=\'\" + htmlEncode(v.status_id) + \"\' onclick=\'getdata(this,1,\" + htmlEncode(JSON.stringify(v.type)) +\",this);\'><span>\" + htmlEncode(v.type) + \"</span><span>\" + htmlEncode(v.count) + \"</span></a></li>\";\r\n" +
"                        });\r\n                        assigned += \"</ul>\";\r\n                        $(\'#divassigned\').append(assigned);\r\n\r\n\r\n" +
"                        $(\'#divmyticket\').html(\"\");\r\n                        myticket += \"<ul>\";\r\n" +
"                        $.each(alldata[2], function (i, v) {\r\n" +
"                            myticket += \"<li><a href=\'#\' statusid=\'\" + htmlEncode(v.status_id) + \"\' onclick=\'getdata(this,2,\" + htmlEncode(JSON.stringify(v.type)) +\",this);\'><span>\" + htmlEncode(v.type) + \"</span><span>\" + htmlEncode(v.count) + \"</span></a></li>\";\r\n" +
"                        });\r\n                        myticket += \"</ul>\";\r\n                        $(\'#divmyticket\').append(myticket);\r\n\r\n\r\n" +
"                        $(\'#divassigned\').find(\'a:eq(0)\').click();\r\n\r\n" +
"                        //$(\"#success-alert\").fadeTo(10000, 0).slideUp(500, function () {\r\n                        //    $(\"#success-alert\").slideUp(500);\r\n                        //});\r\n\r\n" +
"                        $(\"#hdnSearchLevel\").val(alldata[6][0][\"isGroupHead\"]);\r\n\r\n\r\n\r\n" +
"                        setTimeout(function () {\r\n                            $(\'#success-alert\').alert(\'close\');\r\n                        }, 5000);\r\n\r\n\r\n\r\n\r\n" +
"                });\r\n        }\r\n\r\n" +
"        function htmlEncode(value) {\r\n            return String(value).replace(/&/g, \"&amp;\").replace(/</g, \"&lt;\").replace(/>/g, \"&gt;\").replace(/\"/g, \"&quot;\").replace(/\'/g, \"&#39;\");\r\n        }\r\n\r\n" +
"        function sortdata(uniqueNames1) {\r\n            return uniqueNames1.sort((a, b) => {\r\n                return a.localeCompare(b, undefined, {\r\n                    numeric: true,\r\n                    sensitivity: \'base\'\r\n                });\r\n            });\r\n            //return uniqueNames1;\r\n        }\r\n\r\n" +
"        function getdata(sender, type, typename,actsender) {\r\n\r\n                var json = null;\r\n                var val = $(sender).attr(\'statusid\');\r\n\r\n" +
"            $(\'#divassigned\').find(\'a\').removeClass(\'active\');\r\n            $(\'#divmyticket\').find(\'a\').removeClass(\'active\');\r\n            $(\'#divmygroup\').find(\'a\').removeClass(\'active\');\r\n                //$(\'#divassigned\')\r\n                $(sender).addClass(\'active\');\r\n\r\n" +
"                if (type == \"1\") {\r\n                    json = alldata[0].filter(function (n, i) {\r\n                        return n.last_status == val;\r\n                    });\r\n                }\r\n" +
"                else if (type == \"2\"){\r\n                    json = alldata[3].filter(function (n, i) {\r\n                        return n.last_status == val;\r\n                    });\r\n                }\r\n" +
"                else if (type == \"3\") {\r\n                    json = alldata[5].filter(function (n, i) {\r\n                        return n.last_status == val;\r\n                    });\r\n            }\r\n\r\n\r\n" +
"            var uniqueNames1 = [];\r\n            for (i = 0; i < json.length; i++) {\r\n                if (uniqueNames1.indexOf(json[i].brand_name) === -1) {\r\n                    uniqueNames1.push(json[i].brand_name);\r\n                }\r\n            }\r\n\r\n" +
"            const uniqueNames = sortdata(uniqueNames1)\r\n\r\n\r\n\r\n" +
"            var jsonbrandfilter = json;\r\n            var filterval = -1;\r\n" +
"            if ($(\"#brandfilter\").length && $(actsender)[0].tagName == \"SELECT\") { //&& $(actsender)[0].tagName==\"SELECT\"\r\n" +
"                if ($(\"#brandfilter\")[0].selectedIndex > 0) {\r\n                    //if ($(\"#filter option:selected\").text().toLowerCase() == \"re-verify\") {\r\n" +
"                    filterval = $(\"#brandfilter option:selected\").text()\r\n                    json = jsonbrandfilter.filter(function (n, i) {\r\n                        return n.brand_name == $(\"#brandfilter option:selected\").text();\r\n                        });\r\n                    //}\r\n\r\n                }\r\n" +
"                else {\r\n                    json = json;\r\n                }\r\n            }\r\n            else {\r\n                json = json;\r\n            }\r\n\r\n" +
"            var table = \"\";\r\n            if (type == \"1\") {\r\n" +
"                table += \"<table id=\'tblAllTickets\' class=\'table thead_row  nowrap\' style=\'width:100%\'> <thead><tr><th></th><th></th><th>ID</th><th>Subject</th><th>Brand</th><th>Requester</th><th>Requested</th><th>Group</th><th>Aging</th></tr></thead><tbody>\";\r\n            }\r\n" +
"            else if (type == \"2\") {\r\n                table += \"<table id=\'tblAllTickets\' class=\'table thead_row  nowrap\' style=\'width:100%\'> <thead><tr><th></th><th></th><th>ID</th><th>Subject</th><th>Brand</th><th>Requested</th><th>Group</th><th>Assignee</th><th>Aging</th></tr></thead><tbody>\";\r\n            }\r\n" +
"            else if (type == \"3\") {\r\n                table += \"<table id=\'tblAllTickets\' class=\'table thead_row  nowrap\' style=\'width:100%\'> <thead><tr><th></th><th></th><th>ID</th><th>Subject</th><th>Brand</th><th>Requester</th><th>Requested</th><th>Group</th><th>Assignee</th><th>Aging</th></tr></thead><tbody>\";\r\n            }\r\n\r\n" +
"                for (var i = 0; i < json.length; i++) {\r\n\r\n                    var row = \"\";\r\n" +
"                    row = \"<tr onclick=\'viewticket(this);\' ticket=\'\" + htmlEncode(json[i].ticket_id) + \"\' requester=\'\" + htmlEncode(json[i].Requester) + \"\' assignee=\'\" + htmlEncode(json[i].Assignee) + \"\'>\";\r\n\r\n" +
"                    var last_status = \"\";\r\n                    //if (json[i].last_status == \"2\") {\r\n                    //    last_status = \'<span class=\"ticket_type open\">O</span>\';\r\n                    //}\r\n                    //else if (json[i].last_status == \"3\") {\r\n                    //    last_status = \'<span class=\"ticket_type open\">P</span>\';\r\n                    //}\r\n\r\n" +
"                    if (json[i].TPriority == \"L\") {\r\n                        row += \"<td><span class=\'ticket_type priority_low\'>\" + json[i].TPriority + \"</span></td>\";\r\n                    }\r\n" +
"                    else if (json[i].TPriority == \"M\") {\r\n                        row += \"<td><span class=\'ticket_type priority_medium\'>\" + json[i].TPriority + \"</span></td>\";\r\n                    }\r\n" +
"                    else if (json[i].TPriority == \"H\") {\r\n                        row += \"<td><span class=\'ticket_type priority_high\'>\" + json[i].TPriority + \"</span></td>\";\r\n                    }\r\n" +
"                    row += \"<td><span class=\'ticket_type open\'>\" + htmlEncode(json[i].Status) + \"</span></td>\";\r\n" +
"                    row += \"<td Searchable=\'1\'>#\" + htmlEncode(json[i].ticket_id) + \"</td>\";\r\n" +
"                    row += \"<td Searchable=\'1\'>\" + htmlEncode(json[i].subject) + \"</td>\";\r\n" +
"                    row += \"<td Searchable=\'1\'>\" + htmlEncode(json[i].brand_name) + \"</td>\";\r\n" +
"                    if (type == \"1\" || type == \"3\") {\r\n                        row += \"<td>\" + htmlEncode(json[i].Requester) + \"</td>\";\r\n                    }\r\n\r\n" +
"                    row += \"<td>\" + htmlEncode(json[i].Requested) + \"</td>\";\r\n                    row += \"<td>\" + htmlEncode(json[i].Group) + \"</td>\";\r\n" +
"                    if (type == \"2\" || type == \"3\") {\r\n                        row += \"<td>\" + htmlEncode(json[i].Assignee) + \"</td>\";\r\n                    }\r\n" +
"                    row += \"<td>\" + htmlEncode(json[i].Aging) + \"</td>\";\r\n                    row += \"</tr>\";\r\n                    table += row;\r\n\r\n                }\r\n\r\n" +
"                table += \"</tbody>\";\r\n                table += \"</table>\";\r\n            $(\"#divdata\").html(table);\r\n" +
"            $(\".top_heading\").html(\"<span style=\'text-transform:capitalize;\'>\"+\"");

#line 974 "..\..\Views\Tickets\Dashboard.cshtml"
                                                                            Write(Session["UserName"].ToString().ToLower());

#line default
#line hidden
                WriteLiteral("\" +\"</span> - \"+ htmlEncode(typename) + \" Tickets\" + \"\");\r\n            $(\".ticket_" +
"count\").html(json.length + \" Tickets\");\r\n\r\n\r\n\r\n                var otable = $" +
"(\'#tblAllTickets\').DataTable({\r\n                   // \'destroy\': true,\r\n      " +
"              \"paging\": true,\r\n                    \"lengthMenu\": [8, 10, 25, 50" +
", 100],\r\n                    \"pageLength\": ");

#line 981 "..\..\Views\Tickets\Dashboard.cshtml"
                               Write(Session["Settings"].ToString().Split('$')[0]);

#line default
#line hidden
                WriteLiteral(",\r\n                    \"scrollY\": \'62vh\',\r\n                    /" +
"/scrollCollapse: true,\r\n\r\n                    \'info\': false,\r\n                   " +
" \'order\': [],//[2, \"desc\"]\r\n                    \'columnDefs\': [{\r\n                 " +
"       \'targets\': [0,1,8],\r\n                        \'orderable\': false,\r\n        " +
"            }],\r\n                    \"oLanguage\": {\r\n                        \"sEm" +
"ptyTable\": \"No ticket avilable\"\r\n                    },\r\n                    l" +
"anguage: {\r\n                        paginate: {\r\n                            next" +
": \'&#8594;\', // or \'→\'\r\n                            previous: \'&#8592;\' // or \'←\'" +
"\r\n                        }\r\n                    },\r\n                \"scrollX\": " +
"true\r\n                //\"initComplete\": function (settings, json) {\r\n           " +
"     //    $(\"#tblAllTickets\").wrap(\"<div style=\'overflow:auto; width:100%;position" +
":relative;\'></div>\");\r\n                //}\r\n                });\r\n\r\n\r\n            $(" +
"\'#tblAllTickets\').on(\'length.dt\', function (e, settings, len) {\r\n                " +
"//alert(\'New page length: \' + len);\r\n                $(\"#brandfilter\").val(filte" +
"rval);\r\n            });\r\n\r\n\r\n            $(\'#txtsearch\').on(\'keyup\', function () {\r" +
"\n                otable.search($(\'#txtsearch\').val()).draw();\r\n            });\r\n\r" +
"\n\r\n            if ($(\"#brandfilter\").length == 0) {\r\n\r\n\r\n                var labe" +
"l = $(\"<label style=\'padding-left:20px;float:left\';>\").text(\"Brand : \").appendTo" +
"(\'#tblAllTickets_length\');\r\n                var sel = $(\"<select id=\'brandfilter" +
"\' style=\'margin-right:15px;\'>\").appendTo(label);\r\n\r\n                $(sel).on(\'c" +
"hange\', function () {\r\n                    getdata(sender, type, typename,this);\r" +
"\n                });\r\n\r\n                if (filterval == -1) {\r\n                   " +
" sel.empty();\r\n                    sel.append($(\"<option selected>\").attr(\'value\'" +
", \"-1\").text(\"---Select---\"));\r\n                }\r\n                else {\r\n        " +
"            sel.empty();\r\n                    sel.append($(\"<option>\").attr(\'valu" +
"e\', \"-1\").text(\"---Select---\"));\r\n                }\r\n\r\n                $.each(unique" +
"Names, function (i, val) {\r\n                    if (val == filterval) {\r\n        " +
"                sel.append($(\"<option selected>\").attr(\'value\', val).text(val));" +
"\r\n                    }\r\n                    else {\r\n                        sel." +
"append($(\"<option>\").attr(\'value\', val).text(val));\r\n                    }\r\n   " +
"             });\r\n\r\n            }\r\n\r\n\r\n\r\n\r\n            }\r\n\r\n\r\n        function getdat" +
"asearch(sender, type, typename, actsender) {\r\n\r\n                var json = null;" +
"\r\n                var val = $(sender).attr(\'statusid\');\r\n\r\n            $(\'#di" +
"vasearch\').find(\'a\').removeClass(\'active\');\r\n\r\n                //$(\'#divassigne" +
"d\')\r\n                $(sender).addClass(\'active\');\r\n\r\n                if (type ==" +
" \"1\") {\r\n                    json = alldataSearch[0].filter(function (n, i) {\r\n " +
"                       return n.last_status == val;\r\n                    });\r\n   " +
"             }\r\n\r\n\r\n            var uniqueNames1 = [];\r\n            for (i = 0; " +
"i < json.length; i++) {\r\n                if (uniqueNames1.indexOf(json[i].brand_" +
"name) === -1) {\r\n                    uniqueNames1.push(json[i].brand_name);\r\n    " +
"            }\r\n            }\r\n\r\n            const uniqueNames = sortdata(uniqueN" +
"ames1)\r\n\r\n\r\n            var jsonbrandfilter = json;\r\n            var filterval =" +
" -1;\r\n            if ($(\"#brandfilter\").length && $(actsender)[0].tagName == \"S" +
"ELECT\") { //&& $(actsender)[0].tagName==\"SELECT\"\r\n                if ($(\"#brandfi" +
"lter\")[0].selectedIndex > 0) {\r\n                    //if ($(\"#filter option:sele" +
"cted\").text().toLowerCase() == \"re-verify\") {\r\n                    filterval = $" +
"(\"#brandfilter option:selected\").text()\r\n                    json = jsonbrandfilt" +
"er.filter(function (n, i) {\r\n                        return n.brand_name == $(\"#" +
"brandfilter option:selected\").text();\r\n                    });\r\n                  " +
"  //}\r\n\r\n                }\r\n                else {\r\n                    json = j" +
"son;\r\n                }\r\n            }\r\n            else {\r\n                js" +
"on = json;\r\n            }\r\n\r\n            var table = \"\";\r\n            if (typ" +
"e == \"1\") {\r\n                table += \"<table id=\'tblAllTickets\' class=\'table t" +
"head_row nowrap\' style=\'width:100%\'><thead><tr><th></th><th></th><th>ID</th><th>Sub" +
"ject</th><th>Brand</th><th>Requester</th><th>Assignee</th><th>Requested</th><th>Ag" +
"ing</th></tr></thead><tbody>\";\r\n            }\r\n\r\n\r\n                for (var i = " +
"0; i < json.length; i++) {\r\n\r\n                    var row = \"\";\r\n                " +
"    row = \"<tr onclick=\'viewticket(this);\' ticket=\'\" + htmlEncode(json[i].ticket_id) + \"\' reque" +
"ster=\'\" + htmlEncode(json[i].Requester) + \"\' assignee=\'\" + htmlEncode(json[i].Assignee) + \"\'>\";\r\n\r\n         " +
"           var last_status = \"\";\r\n\r\n\r\n                    if (json[i].TPriority" +
" == \"L\") {\r\n                        row += \"<td><span class=\'ticket_type priori" +
"ty_low\'>\" + json[i].TPriority + \"</span></td>\";\r\n                    }\r\n        " +
"            else if (json[i].TPriority == \"M\") {\r\n                        row +" +
"= \"<td><span class=\'ticket_type priority_medium\'>\" + json[i].TPriority + \"</span" +
"></td>\";\r\n                    }\r\n                    else if (json[i].TPriority =" +
"= \"H\") {\r\n                        row += \"<td><span class=\'ticket_type priority" +
"_high\'>\" + json[i].TPriority + \"</span></td>\";\r\n                    }\r\n            " +
"        row += \"<td><span class=\'ticket_type open\'>\" + htmlEncode(json[i].Status) + \"</span></" +
"td>\";\r\n                    row += \"<td Searchable=\'1\'>#\" + htmlEncode(json[i].ticket_id) + \"</" +
"td>\";\r\n                    row += \"<td Searchable=\'1\'>\" + htmlEncode(json[i].subject) + \"</td" +
">\";\r\n                    row += \"<td Searchable=\'1\'>\" + htmlEncode(json[i].brand_name) + \"</td>" +
"\";\r\n                    if (type == \"1\" || type == \"3\") {\r\n                     " +
"   row += \"<td>\" + htmlEncode(json[i].Requester) + \"</td>\";\r\n                    }\r\n          " +
"          row += \"<td>\" + htmlEncode(json[i].Assignee) + \"</td>\";\r\n                    row +=" +
" \"<td>\" + htmlEncode(json[i].Requested) + \"</td>\";\r\n                    //row += \"<td>\" + json[" +
"i].Group + \"</td>\";\r\n                    row += \"<td>\" + htmlEncode(json[i].Aging) + \"</td>\";" +
"\r\n                    row += \"</tr>\";\r\n                    table += row;\r\n\r\n        " +
"        }\r\n\r\n                table += \"</tbody>\";\r\n                table += \"</ta" +
"ble>\";\r\n            $(\"#divdata\").html(table);\r\n            $(\".top_heading\").ht" +
"ml(\"<span style=\'text-transform:capitalize;\'>\"+\"");

#line 1154 "..\..\Views\Tickets\Dashboard.cshtml"
                                                                        Write(Session["UserName"].ToString().ToLower());

#line default
#line hidden
                WriteLiteral("\" +\"</span> - \"+ htmlEncode(typename) + \" Tickets\" + \"\");\r\n            $(\".ticket_" +
"count\").html(json.length + \" Tickets\");\r\n\r\n\r\n\r\n                var otable = $" +
"(\'#tblAllTickets\').DataTable({\r\n                    //\'destroy\': true,\r\n        " +
"            \"paging\": true,\r\n                    \"lengthMenu\": [8, 10, 25, 50" +
", 100],\r\n                    \"pageLength\": ");

#line 1161 "..\..\Views\Tickets\Dashboard.cshtml"
                               Write(Session["Settings"].ToString().Split('$')[0]);

#line default
#line hidden
                WriteLiteral(",\r\n                    \"scrollY\": \'62vh\',\r\n                    /" +
"/scrollCollapse: true,\r\n\r\n                    \'info\': false,\r\n                   " +
" \'order\': [],\r\n                    \'columnDefs\': [{\r\n                        \'tar" +
"gets\': [0,8],\r\n                        \'orderable\': false,\r\n                    " +
"}],\r\n                    \"oLanguage\": {\r\n                        \"sEmptyTable\": " +
"\"No ticket avilable\"\r\n                    },\r\n                    language: {" +
"\r\n                        paginate: {\r\n                            next: \'&#8594;" +
"\', // or \'→\'\r\n                            previous: \'&#8592;\' // or \'←\'\r\n        " +
"                }\r\n                    },\r\n                    \"scrollX\": true\r" +
"\n                });\r\n\r\n            $(\'#tblAllTickets\').on(\'length.dt\', function (" +
"e, settings, len) {\r\n                //alert(\'New page length: \' + len);\r\n       " +
"         $(\"#brandfilter\").val(filterval);\r\n            });\r\n\r\n\r\n            $(\'#" +
"txtsearch\').on(\'keyup\', function () {\r\n                otable.search($(\'#txtsearc" +
"h\').val()).draw();\r\n            });\r\n\r\n            if ($(\"#brandfilter\").length " +
"== 0) {\r\n\r\n\r\n                var label = $(\"<label style=\'padding-left:20px;floa" +
"t:left\';>\").text(\"Brand : \").appendTo(\'#tblAllTickets_length\');\r\n               " +
" var sel = $(\"<select id=\'brandfilter\' style=\'margin-right:15px;\'>\").appendTo(lab" +
"el);\r\n\r\n                $(sel).on(\'change\', function () {\r\n                    //" +
"alert(this.value);\r\n                    getdatasearch(sender, type, typename, this" +
");\r\n                });\r\n\r\n                if (filterval == -1) {\r\n                  " +
"  sel.empty();\r\n                    sel.append($(\"<option selected>\").attr(\'value" +
"\', \"-1\").text(\"---Select---\"));\r\n                }\r\n                else {\r\n      " +
"              sel.empty();\r\n                    sel.append($(\"<option>\").attr(\'val" +
"ue\', \"-1\").text(\"---Select---\"));\r\n                }\r\n\r\n                $.each(uniqu" +
"eNames, function (i, val) {\r\n                    if (val == filterval) {\r\n       " +
"                 sel.append($(\"<option selected>\").attr(\'value\', val).text(val))" +
";\r\n                    }\r\n                    else {\r\n                        sel" +
".append($(\"<option>\").attr(\'value\', val).text(val));\r\n                    }\r\n  " +
"              });\r\n\r\n            }\r\n\r\n\r\n\r\n\r\n            }\r\n\r\n\r\n        function vi" +
"ewticket(sender) {\r\n            // ticketid = $(sender).attr(\"ticket\");\r\n      " +
"      // window.location.href = \'");

#line 1231 "..\..\Views\Tickets\Dashboard.cshtml"
                Write(Url.Action("ViewTicket", "Tickets"));

#line default
#line hidden
                WriteLiteral("?ticketid=\' + ticketid;\r\n            var url = \'");

#line 1232 "..\..\Views\Tickets\Dashboard.cshtml"
           Write(Url.Action("ViewTicket", "Tickets", new { id = "_id_" }));

#line default
#line hidden
                WriteLiteral("\'.replace(\'_id_\', window.btoa($(sender).attr(\"ticket\")));// window.btoa()\r\n  " +
"          window.location.href = url;\r\n        }\r\n\r\n\r\n\r\n        ");

WriteLiteral("\r\n\r\n\r\n\r\n        ");

WriteLiteral("\r\n\r\n    </script>\r\n\r\n\r\n    ");

WriteLiteral("\r\n\r\n\r\n    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(" src=\"https://cdnjs.cloudflare.com/ajax/libs/jstree/3.2.1/jstree.min.js\"");

WriteLiteral("></script>\r\n    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(" src=\"https://cdn.datatables.net/1.10.23/js/jquery.dataTables.min.js\"");

WriteLiteral("></script>\r\n\r\n");

            });

        }
    }
}
#pragma warning restore 1591
