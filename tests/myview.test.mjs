import { test } from 'node:test';
import assert from 'node:assert/strict';
import { ids, json, signIn, shownTickets } from './browser.mjs';

// Nodes by their jstree ids: group 1 is Support, user 2 bob, ticket type 1 Assigned and 2 Requested.
const node = (page, id) => page.locator(`[id="${id}"] > .jstree-anchor`);
const open = (page, id) => page.locator(`[id="${id}"] > .jstree-ocl`).click();

test('a user who heads no group sees no My View', async t => {
    const page = await signIn(t, 'bob');
    await page.waitForSelector('#tblAllTickets');
    assert.equal(await page.isVisible('#heading_myview'), false);
    assert.equal(await page.locator('#jstree .jstree-anchor').count(), 0);
});

test('a group head clicks Assigned or Requested under a group to list its new tickets', async t => {
    const page = await signIn(t, 'Alice');
    await page.waitForSelector('#tblAllTickets');
    assert.equal(await page.isVisible('#heading_myview'), true);
    await open(page, '1');
    assert.equal(await node(page, '1|^|1').textContent(), 'Assigned');
    await node(page, '1|^|1').click();
    await page.waitForSelector('.top_heading >> text=alice - Support - Assigned Tickets');
    assert.deepEqual(await shownTickets(page), [1, 2, 7]);
    await node(page, '1|^|2').click();
    await page.waitForSelector('.top_heading >> text=Support - Requested');
    assert.deepEqual(await shownTickets(page), [1, 2, 4, 7]);
    await page.selectOption('#brandfilter', 'Zenith');
    assert.deepEqual(await shownTickets(page), [2]);
});

test('a click on a member lists their new tickets, on a status under them that status', async t => {
    const page = await signIn(t, 'Alice');
    await page.waitForSelector('#tblAllTickets');
    await open(page, '1');
    await open(page, '1|^|2');
    await node(page, '2|$|1|^|2').click();
    await page.waitForSelector('.top_heading >> text=bob - Requested Tickets');
    assert.deepEqual(await shownTickets(page), [1, 2, 7]);
    await open(page, '1|^|1');
    await open(page, '2|$|1|^|1');
    await node(page, '2|$|1-3|^|1').click();
    await page.waitForSelector('.top_heading >> text=bob - Pending Assigned Tickets');
    assert.deepEqual(await shownTickets(page), [5]);
    assert.deepEqual(page.errors, []);
});

test('the tree ids name the group, ticket type, member and status that the script splits out', async t => {
    const page = await signIn(t, 'Alice');
    await page.waitForSelector('#jstree .jstree-anchor');
    const tree = await page.evaluate(() => $('#jstree').jstree(true).get_json('#', { flat: true }).map(n => n.id));
    assert.deepEqual(tree.slice(0, 9), ['1', '1|^|1', '1|$|1|^|1', '1|$|1-1|^|1', '1|$|1-2|^|1', '1|$|1-3|^|1', '1|$|1-4|^|1', '1|$|1-5|^|1', '2|$|1|^|1']);
    assert.equal(tree.length, 1 + 2 * (1 + 2 * 6));
});

test('the My View lists hold a user\'s or a group\'s tickets of the ticket type asked', async t => {
    const page = await signIn(t, 'Alice');
    const list = async path => ids((await json(page, '/Admin/TicketsAdmin/' + path))[0]);
    assert.deepEqual(await list('AllTickets_myview?user_id=2&tickettype=1'), [5]);
    assert.deepEqual(await list('AllTickets_myview?user_id=2&tickettype=2'), [1, 2, 7]);
    assert.deepEqual(await list('AllTicketsgroup_myview?group_id=2&tickettype=1'), [3, 4, 6]);
    assert.deepEqual(await list('AllTicketsgroup_myview?group_id=2&tickettype=2'), [3, 5, 6]);
});
